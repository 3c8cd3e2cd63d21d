// Stand-in for VBLibrary, the VB6 migration runtime (not served): only what CRSelFilial80 calls.
using System;

namespace VBLibrary
{
    public static class VB6VariantMethods
    {
        // IsNull do VB6: verdadeiro para o Null do banco de dados.
        public static bool IsNull6(object Value)
        {
            return Value is DBNull;
        }
    }
}
