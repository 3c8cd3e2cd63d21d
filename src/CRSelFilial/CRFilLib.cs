/*
 * Looks up a company's branches (filiais) through ADODB and exposes the number and name of the
 * first matching row. CRFilLib holds the shared connection, the SQL translator and a shared
 * oFilial instance. A caller sets CodEmpresa, NroFilial, UserNivel, TipoRestricao, UserID and
 * TotalSet, then calls MontaSet. MontaSet builds the SQL, runs it through oSql.CR_Traduz, executes
 * the result on goDBConexao and calls sMoveDados to copy the first row. The outcome is read from
 * Retorno (0 loaded, 1 no rows, 2 error) and from CodErro, MsgErro and OndeOcorreu; Dispose closes
 * the open recordset.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using VBLibrary;
using ADODB;
using CRSql80;

namespace CRSelFilial80 {
static class CRFilLib {
	/// <summary>
	/// MontaSet translates every query through this object, so it must be assigned before MontaSet
	/// runs; if it is null, the exception is caught and Retorno becomes 2.
	/// </summary>
	public static CRSql oSql;
	//Empresa
	public static ADODB.Connection goDBConexao;
	/// <summary>
	/// Each oFilial copies this value once, in its constructor.
	/// </summary>
	public static short giDBClasse;
	public static string gsDBEsquema = "";
	//Filial

	public static bool gfNoResize;
	public static bool gfInicializado;

	public static oFilial oFil = new oFilial(); //Filial
}
partial class oFilial: IDisposable {
    /// <summary>
    /// Holds the recordset from the last MontaSet; it stays open after the first row is read until
    /// the next MontaSet or Dispose.
    /// </summary>
    private Recordset mvarDset = null;
    /// <summary>
    /// 0 when a row was copied, 1 when the query returned nothing, 2 on any error.
    /// </summary>
    private short mvarRetorno;

	private short mvarDBClasse;
    /// <summary>
    /// When false, the query is limited to the single branch in mfilNroFilial; when true, all
    /// branches of the company are listed.
    /// </summary>
    private bool mvarTotalSet = false;
    // Variáveis locais para armazenar valores de propriedade
    private int mvarCodErro = 0;
    private string mvarMsgErro = "";
    private string mvarOndeOcorreu = "";
    private short mvarTipoErro = 0;
    /// <summary>
    /// Together with mvarUsrNivel, this chooses between the unrestricted query and the
    /// profile-restricted query.
    /// </summary>
    private short mvarTipoRestricao;
    private short mvarUsrNivel;
    private string mfilCodEmpresa = "";
    private short mfilNroFilial;
    private string mfilNomeFilial = "";
    private string mUsrID = "";

    #region "Métodos e propriedades para as Propriedades da Classe"
    public string CodEmpresa
    {
        get
        {
            return mfilCodEmpresa;
        }
        set
        {
            mfilCodEmpresa = value;
        }
    }

    public short NroFilial
    {
        get
        {
            return mfilNroFilial;
        }
        set
        {
            mfilNroFilial = value;
        }
    }

    public string NomeFilial
    {
        get
        {
            return mfilNomeFilial;
        }
    }

    public short UserNivel
    {
        set
        {
            mvarUsrNivel = value;
        }
    }

    public short TipoRestricao
    {
        set
        {
            mvarTipoRestricao = value;
        }
    }

    public string UserID
    {
        set
        {
            mUsrID = value;
        }
    }

    public short Retorno
    {
        get
        {
            return mvarRetorno;
        }
    }

    public bool TotalSet
    {
        set
        {
            mvarTotalSet = value;
        }
    }

    public int CodErro
    {
        get
        {
            return mvarCodErro;
        }
    }

    public string MsgErro
    {
        get
        {
            return mvarMsgErro;
        }
    }

    public string OndeOcorreu
    {
        get
        {
            return mvarOndeOcorreu;
        }
    }

    public short TipoErro
    {
        get
        {
            return mvarTipoErro;
        }
    }
    #endregion

    public void MontaSet()
    {
		ProjectData.ClearProjectError();
		try
		{

        string lsSQLSet;
        // The previous recordset is closed first so that a failed translation leaves mvarDset null
        // rather than holding stale rows.
        if (mvarDset != null) mvarDset.Close();
        mvarDset = null;
        //-----------------------------------------------------------------------------------------------------------------
        //| A estrutura lógica da montagem do Set Abaixo determina que se o usuário Logado não puder visualizar somente    |
        //| as filiais as quais  tem acesso - ou seja, percorre o ELSE abaixo - então o SELECT será montado sem restrições|
        //| tendo como conseqüência a montagem do select primário. Caso contrário o select secundário será montado, pois  |
        //| significa que o usuário logado tem restrições de acesso e tem que visualizar somente as filiais as que tem    |
        //| autorização de acesso.                                                                                        |
        //-----------------------------------------------------------------------------------------------------------------


        if (mvarUsrNivel == 0 | mvarUsrNivel > 0 & mvarTipoRestricao < 2)
        {
            // Monta linha SELECT
            lsSQLSet = "SELECT F.filNroFilial, F.filNomeFilial ";
            // Forma linha FROM
            lsSQLSet = lsSQLSet + " FROM FILIAL F";
            // Forma linha WHERE
            lsSQLSet = lsSQLSet + " WHERE F.filCodEmpresa = $[" + mfilCodEmpresa + "]";
            // The $[ ] and % markers are left for CR_Traduz to turn into the final SQL; branches
            // whose filHabilitado is 0 or null are treated as enabled.
            lsSQLSet = lsSQLSet + " AND (F.filHabilitado = %0 OR F.filHabilitado Is Null)";
            // Verifica se é montar um set com uma fili/empresa só ou com todas as filiais

            if (!mvarTotalSet)
            {
                lsSQLSet = lsSQLSet + " AND F.filNroFilial =%" + Conversions.ToString(mfilNroFilial);
            }
            else
            {
                // ORDER BY is added only when listing all branches, so that the single-branch
                // filter above can still extend the WHERE clause.
                lsSQLSet = lsSQLSet + " ORDER BY F.filNroFilial";
            }

        }
        //Se for Usuário com restrições de acesso - deve visualizar somente as filiais que ele tem permissão e que esteja em SIS_PERFIL_FILIAL.
        else
        {
            lsSQLSet = "SELECT F.filNroFilial, F.filNomeFilial";
            // The restricted query keeps only branches granted to a profile of mUsrID; a branch
            // linked to several of that user's profiles can appear once per profile row.
            lsSQLSet = lsSQLSet + " FROM FILIAL F, SIS_PERFIL_FILIAL PF";
            lsSQLSet = lsSQLSet + " WHERE F.filCodEmpresa=PF.CodEmpresa";
            lsSQLSet = lsSQLSet + " AND F.filNroFilial=PF.NroFilial";
            lsSQLSet = lsSQLSet + " AND F.filCodEmpresa=$[" + mfilCodEmpresa + "]";
            lsSQLSet = lsSQLSet + " AND (F.filHabilitado = %0 OR F.filHabilitado Is Null)";
            if (!mvarTotalSet)
            {
                // This filter is placed before the profile subquery so that the ORDER BY stays at
                // the end of the statement.
                lsSQLSet = lsSQLSet + " AND F.filNroFilial =%" + Conversions.ToString(mfilNroFilial);
            }
            lsSQLSet = lsSQLSet + " AND PF.CodPerfil IN";
            lsSQLSet = lsSQLSet + " (SELECT UP.CodPerfil FROM SIS_USUARIO_PERFIL UP";

            lsSQLSet = lsSQLSet + " WHERE UP.CodUsuario=$[" + mUsrID + "])" + " ORDER BY F.filNroFilial ASC";
        }
        // If translation fails, the query is not executed: CodErro becomes 1019 and the message
        // includes the generated SQL.
        if (CRFilLib.oSql.CR_Traduz(lsSQLSet, false))
        {
          mvarDset = CRFilLib.goDBConexao.Execute(CRFilLib.oSql.CR_SQLGerado, out _, 0);
        }
        else
        {
          SetSQLErro(CRFilLib.oSql.CR_MsgErro + "\r\n" + CRFilLib.oSql.CR_SQLGerado);
          mvarRetorno = 2;
          return;
        }

        // Verifica se existe ou não registros na Query.
        if (mvarDset.EOF)
        {
            // On an empty result, NroFilial keeps its input value and NomeFilial keeps whatever an
            // earlier call loaded.
            mvarRetorno = 1;
        }
        // Chama rotina para mover dados para variáveis locais
        else
        {
            // Only the first row is copied; to reach later rows, a caller must move through the
            // recordset, which this class does not expose.
            sMoveDados();
        }
		}
		catch(Exception exc)
		{
			// Errors are reported through the fields instead of being thrown, so a caller must
			// check Retorno after every MontaSet.
			ProjectData.SetProjectError(exc);
			mvarMsgErro = Information.Err().Description;
			mvarCodErro = Information.Err().Number;
			mvarOndeOcorreu = "Método MontaSet";
			mvarTipoErro = 0;
			mvarRetorno = 2;
			ProjectData.ClearProjectError();
		}
    }

    private void sMoveDados()
    {
		ProjectData.ClearProjectError();
		try
		{

        // Recupera dados do registro e armazena em variáveis
        // locais da classe
        if (VB6VariantMethods.IsNull6(mvarDset.Fields["filNroFilial"].Value))
        {
            mfilNroFilial = 0;
        }
        else
        {
            // A value outside the short range throws here; the catch below then sets Retorno to 2
            // and records "Método MoveDados".
            mfilNroFilial = Conversions.ToShort(mvarDset.Fields["filNroFilial"].Value);
        }

        if (VB6VariantMethods.IsNull6(mvarDset.Fields["filNomeFilial"].Value))
        {
            mfilNomeFilial = "";
        }
        else
        {
            mfilNomeFilial = Strings.Trim(Conversions.ToString(mvarDset.Fields["filNomeFilial"].Value));
        }

        mvarRetorno = 0;
		}
		catch(Exception exc)
		{
			ProjectData.SetProjectError(exc);
			mvarMsgErro = Information.Err().Description;
			mvarCodErro = Information.Err().Number;
			mvarOndeOcorreu = "Método MoveDados";
			mvarTipoErro = 0;
			mvarRetorno = 2;
			ProjectData.ClearProjectError();
		}
    }

    private void SetSQLErro(string pMsg)
    {
        // OndeOcorreu is not changed here, so it keeps the value from any earlier error.
        mvarCodErro = 1019;
        mvarMsgErro = pMsg;
        mvarTipoErro = 0;
    }

    private void Class_Initialize_VB6()
    {
    }

    private void Class_Terminate_VB6()
    {
        if (mvarDset != null) mvarDset.Close();
        mvarDset = null;
    }

    // Inicializa variáveis de classe e levanta variáveis e
    // objetos auxiliares

    public oFilial()
      : base()
    {
        // Seta as variáveis com conteúdos default
        mvarDset = null;
        // Because the value is copied, later changes to CRFilLib.giDBClasse do not affect an
        // instance that already exists.
        mvarDBClasse = CRFilLib.giDBClasse;
        mvarMsgErro = "";
        mvarOndeOcorreu = "";
        mfilCodEmpresa = "";
        mfilNomeFilial = "";
        mUsrID = "";
      Class_Initialize_VB6();

    }

    protected virtual void Dispose(bool disposing)
    {
      // The disposing flag is ignored, so both dispose paths close the recordset.
      Class_Terminate_VB6();
    }

    #region " IDisposable Support "
    // Implementar código Dispose para padrão descartável.
    public void Dispose()
    {
        // NÃO ALTERE ESTE CÓDIGO. Coloque o código de limpeza no Dispose(ByVal bDisposing As Boolean) acima.
        Dispose(true);
        GC.SuppressFinalize(this);
    }
  #endregion
}
}
