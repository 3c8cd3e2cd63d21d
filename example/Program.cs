/*
 * Opens the SQLite database given first and sets the shared CRFilLib connection and translator
 * before MontaSet needs them. It then prints the filial found or the error, and exits with
 * Retorno.
 */
using System;
using ADODB;
using CRSql80;

namespace CRSelFilial80.Example
{
    // Faz a parte do programa chamador: abre o banco da empresa e pede a filial a oFilial.MontaSet.
    internal static class Program
    {
        private static int Main(string[] args)
        {
            short iFilial = 0;
            // With * as the third argument, iFilial stays 0 and TotalSet is set. Anything else
            // must parse as a short, so 70000 gives the usage text.
            if (args.Length < 3 || args.Length > 4 || (args[2] != "*" && !short.TryParse(args[2], out iFilial)))
            {
                Console.Error.WriteLine("usage: CRSelFilial80.Example DATABASE EMPRESA FILIAL|* [USUARIO]");
                return 2;
            }

            CRFilLib.goDBConexao = new Connection();
            CRFilLib.goDBConexao.Open("Data Source=" + args[0]);
            CRFilLib.oSql = new CRSql();

            using (var oFil = new oFilial())
            {
                oFil.CodEmpresa = args[1];
                oFil.NroFilial = iFilial;
                oFil.TotalSet = args[2] == "*";
                // Level 1 with restriction type 2 is the pairing the tests use to limit results to
                // the filiais of the user's profiles.
                if (args.Length == 4)
                {
                    oFil.UserID = args[3];
                    oFil.UserNivel = 1;
                    oFil.TipoRestricao = 2;
                }
                oFil.MontaSet();

                if (oFil.Retorno == 0)
                    Console.WriteLine(oFil.NroFilial + " " + oFil.NomeFilial);
                else if (oFil.Retorno == 1)
                    Console.WriteLine("No filial found for empresa " + args[1] + ".");
                else
                    Console.Error.WriteLine(oFil.MsgErro + " (" + oFil.OndeOcorreu + ")");
                return oFil.Retorno;
            }
        }
    }
}
