// Stand-in for CRSql80, the maker's SQL translator (not served): it translates the markers that
// CRSelFilial80 writes, $[text] into a quoted SQL string and %n into the number n.
using System.Text.RegularExpressions;

namespace CRSql80
{
    public class CRSql
    {
        private static readonly Regex Marcador = new Regex(@"\$\[(?<texto>[^\]]*)\]|%(?<numero>-?\d+)|\$\[|%");

        public string CR_SQLGerado { get; private set; } = "";
        public string CR_MsgErro { get; private set; } = "";

        // pfOpcao: not used by this stand-in.
        public bool CR_Traduz(string psSQL, bool pfOpcao)
        {
            CR_MsgErro = "";
            CR_SQLGerado = Marcador.Replace(psSQL, m =>
            {
                if (m.Groups["texto"].Success)
                    return "'" + m.Groups["texto"].Value.Replace("'", "''") + "'";
                if (m.Groups["numero"].Success)
                    return m.Groups["numero"].Value;
                if (CR_MsgErro == "")
                    CR_MsgErro = "Marcador " + m.Value + " sem tradução na posição " + (m.Index + 1);
                return m.Value;
            });
            return CR_MsgErro == "";
        }
    }
}
