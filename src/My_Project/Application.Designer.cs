#pragma warning disable 1591

namespace CRSelFilial80.My {
    using Microsoft.VisualBasic;
    using System;
    
    [Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    [Microsoft.VisualBasic.HideModuleNameAttribute()]
    internal sealed class MyProject {
        private static readonly ThreadSafeObjectProvider<MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<MyApplication>();
        private static readonly ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<MyComputer>();
        private static readonly ThreadSafeObjectProvider<Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new ThreadSafeObjectProvider<Microsoft.VisualBasic.ApplicationServices.User>();
        private static ThreadSafeObjectProvider<MyForms> m_MyFormsObjectProvider = new ThreadSafeObjectProvider<MyForms>();
        private static readonly ThreadSafeObjectProvider<MyWebServices> m_MyWebServicesObjectProvider = new ThreadSafeObjectProvider<MyWebServices>();

        [System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
        internal static MyComputer Computer {
            [System.Diagnostics.DebuggerHidden()]
            get {
                return m_ComputerObjectProvider.GetInstance;
            }
        }

        [System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
        internal static MyApplication Application {
            [System.Diagnostics.DebuggerHidden()]
            get {
                return m_AppObjectProvider.GetInstance;
            }
        }

        [System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
        internal static Microsoft.VisualBasic.ApplicationServices.User User {
            [System.Diagnostics.DebuggerHidden()]
            get {
                return m_UserObjectProvider.GetInstance;
            }
        }

        [System.ComponentModel.Design.HelpKeywordAttribute("My.Forms")]
        internal static MyForms Forms {
            [System.Diagnostics.DebuggerHidden()]
            get {
                return m_MyFormsObjectProvider.GetInstance;
            }
        }

        [System.ComponentModel.Design.HelpKeywordAttribute("My.WebServices")]
        internal static MyWebServices WebServices {
            [System.Diagnostics.DebuggerHidden()]
            get {
                return m_MyWebServicesObjectProvider.GetInstance;
            }
        }
        
        [Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class MyForms {
            [System.ThreadStatic()]
            private static System.Collections.Hashtable m_FormBeingCreated;
            
            [System.Diagnostics.DebuggerHidden()]
            private static T Create__Instance__<T>(T Instance) where T : System.Windows.Forms.Form, new() {
                bool SetProjectError(System.Exception exception) {
                    Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(exception);
                    return true;
                }
                if (((Instance == null) || Instance.IsDisposed)) {
                    if ((m_FormBeingCreated != null)) {
                        if (m_FormBeingCreated.ContainsKey(typeof(T))) {
                            throw new InvalidOperationException(Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_RecursiveFormCreate"));
                        }
                    }
                    else {
                        m_FormBeingCreated = new System.Collections.Hashtable();
                    }
                    m_FormBeingCreated.Add(typeof(T), null);
                    try {
                        return new T();
                    }
                    catch (System.Reflection.TargetInvocationException ex) when (SetProjectError(ex) && (ex.InnerException != null)) {
                        string key = "WinForms_SeeInnerException";
                        throw new InvalidOperationException(Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString(key, ex.InnerException.Message), ex.InnerException);
                    }
                    finally {
                        m_FormBeingCreated.Remove(typeof(T));
                    }
                }
                else {
                    return Instance;
                }
            }
            
            [System.Diagnostics.DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance) where T : System.Windows.Forms.Form {
                instance.Dispose();
                instance = null;
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public MyForms() {
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public override bool Equals(object o) {
                return base.Equals(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public override int GetHashCode() {
                return base.GetHashCode();
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            internal new System.Type GetType() {
                return typeof(MyForms);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public override string ToString() {
                return base.ToString();
            }
        }
        
        [Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class MyWebServices {
            [System.Diagnostics.DebuggerHidden()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public override bool Equals(object o) {
                return base.Equals(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public override int GetHashCode() {
                return base.GetHashCode();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            internal new System.Type GetType() {
                return typeof(MyWebServices);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public override string ToString() {
                return base.ToString();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            private static T Create__Instance__<T>(T instance) where T : new() {
                if ((instance == null)) {
                    return new T();
                }
                else {
                    return instance;
                }
            }
            
            [System.Diagnostics.DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance) {
                instance = default(T);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public MyWebServices() {
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new() {
            
            private readonly Microsoft.VisualBasic.MyServices.Internal.ContextValue<T> m_Context;
            
            internal T GetInstance {
                [System.Diagnostics.DebuggerHidden()]
                get {
                    T value = m_Context.Value;
                    if ((value == null)) {
                        value = new T();
                        m_Context.Value = value;
                    }
                    return value;
                }
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public ThreadSafeObjectProvider() {
                this.m_Context = new Microsoft.VisualBasic.MyServices.Internal.ContextValue<T>();
            }
        }
    }
}

#pragma warning restore 1591
