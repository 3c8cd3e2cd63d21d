/*
 * Empty subclasses of the Visual Basic runtime's ApplicationBase and Computer; they add no
 * members.
 */
namespace CRSelFilial80.My {
    // As duas classes do modelo My do VB que Application.Designer.cs serve por MyProject.
    internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.ApplicationBase {
    }

    internal class MyComputer : Microsoft.VisualBasic.Devices.Computer {
    }
}
