/*
 * xUnit tests that give each case a fresh in-memory SQLite database wired into the static CRFilLib
 * fields, then check what MontaSet leaves in oFilial. Banco must run before Monta, since it
 * replaces that shared state.
 */
using System.IO;
using ADODB;
using CRSql80;
using Xunit;

namespace CRSelFilial80.Tests
{
    // Liga as classes como o programa chamador: banco aberto em CRFilLib.goDBConexao, tradutor em CRFilLib.oSql.
    public class oFilialTests
    {
        private static void Banco(string sInsercoes, string sEsquema = null)
        {
            CRFilLib.goDBConexao = new Connection();
            CRFilLib.goDBConexao.Open("Data Source=:memory:");
            // Schema and inserts run in one Execute. The schema defaults to Filial.sql under the
            // working directory, and the SELECT 1 schema leaves no FILIAL table at all.
            CRFilLib.goDBConexao.Execute((sEsquema ?? File.ReadAllText("CRSelFilial/Filial.sql")) + sInsercoes, out object _, 0);
            CRFilLib.oSql = new CRSql();
        }

        private static oFilial Monta(string sEmpresa, short iFilial, short iNivel = 0, short iRestricao = 0, string sUsuario = "", bool fTotal = false)
        {
            var oFil = new oFilial { CodEmpresa = sEmpresa, NroFilial = iFilial, UserNivel = iNivel, TipoRestricao = iRestricao, UserID = sUsuario, TotalSet = fTotal };
            oFil.MontaSet();
            return oFil;
        }

        [Fact]
        public void UmaFilialHabilitadaDaEmpresa()
        {
            // Filial 2 is disabled by flag 1 and filial 3 belongs to empresa 02, while a NULL flag
            // still counts as enabled. The stored name comes back trimmed.
            Banco("INSERT INTO FILIAL VALUES ('01', 1, '  Matriz  ', 0), ('01', 2, 'Fechada', 1), ('02', 3, 'Outra', NULL);");

            var oFil = Monta("01", 1);
            Assert.Equal(0, oFil.Retorno);
            Assert.Equal(1, oFil.NroFilial);
            Assert.Equal("Matriz", oFil.NomeFilial);
            Assert.Equal(1, Monta("01", 2).Retorno);
            Assert.Equal(1, Monta("01", 3).Retorno);
            Assert.Equal(0, Monta("02", 3).Retorno);
        }

        [Fact]
        public void TotalSetCarregaAMenorFilialHabilitada()
        {
            Banco("INSERT INTO FILIAL VALUES ('01', 7, 'Sete', 0), ('01', 2, 'Fechada', 1), ('01', 4, 'Quatro', 0);");

            // Asking for 7 with TotalSet still yields 4, the lowest enabled number, because the
            // disabled 2 is skipped.
            var oFil = Monta("01", 7, fTotal: true);
            Assert.Equal(0, oFil.Retorno);
            Assert.Equal(4, oFil.NroFilial);
        }

        [Fact]
        public void UsuarioRestritoSoVeAsFiliaisDosSeusPerfis()
        {
            Banco("INSERT INTO FILIAL VALUES ('01', 3, 'Tres', 0), ('01', 2, 'Dois', 0), ('01', 1, 'Um', 0);" +
                  "INSERT INTO SIS_PERFIL_FILIAL VALUES ('01', 3, 'VENDAS'), ('01', 2, 'VENDAS'), ('02', 1, 'VENDAS'), ('01', 1, 'GERENCIA');" +
                  "INSERT INTO SIS_USUARIO_PERFIL VALUES ('ana', 'VENDAS');");

            // ana reaches only the VENDAS filiais of empresa 01 (3 and 2), so filial 1 fails and
            // TotalSet gives 2. rui has no profile, yet restriction type 1 lets him see filial 1.
            var oFil = Monta("01", 3, 1, 2, "ana");
            Assert.Equal(0, oFil.Retorno);
            Assert.Equal(3, oFil.NroFilial);
            Assert.Equal(1, Monta("01", 1, 1, 2, "ana").Retorno);
            Assert.Equal(2, Monta("01", 3, 1, 2, "ana", true).NroFilial);
            Assert.Equal(1, Monta("01", 1, 1, 2, "rui").Retorno);
            Assert.Equal(1, Monta("01", 1, 1, 1, "rui").NroFilial);
        }

        [Fact]
        public void ErroRelatadoEmMsgErroEOndeOcorreu()
        {
            Banco("", "SELECT 1;");
            var oFil = Monta("01", 1);
            Assert.Equal(2, oFil.Retorno);
            Assert.NotEqual(0, oFil.CodErro);
            Assert.Contains("FILIAL", oFil.MsgErro);
            Assert.Equal("Método MontaSet", oFil.OndeOcorreu);

            // 70000 does not fit the short NroFilial, so reading the row fails in MoveDados.
            Banco("INSERT INTO FILIAL VALUES ('01', 70000, 'Grande', 0);");
            oFil = Monta("01", 1, fTotal: true);
            Assert.Equal(2, oFil.Retorno);
            Assert.Equal("Método MoveDados", oFil.OndeOcorreu);

            // The ] ends the text marker early and leaves a bare % the translator cannot read,
            // which surfaces as CodErro 1019 with % in MsgErro.
            oFil = Monta("01] %", 1);
            Assert.Equal(2, oFil.Retorno);
            Assert.Equal(1019, oFil.CodErro);
            Assert.Contains("%", oFil.MsgErro);
        }

        [Fact]
        public void NomeNuloLidoComoVazio()
        {
            Banco("INSERT INTO FILIAL VALUES ('01', 1, NULL, NULL);");
            Assert.Equal("", Monta("01", 1).NomeFilial);
        }
    }
}
