-- Tabelas lidas por oFilial.MontaSet (só as colunas que ele usa).
CREATE TABLE FILIAL (
    filCodEmpresa VARCHAR(10) NOT NULL,
    filNroFilial SMALLINT NOT NULL,
    filNomeFilial VARCHAR(40),
    filHabilitado SMALLINT
);

CREATE TABLE SIS_PERFIL_FILIAL (
    CodEmpresa VARCHAR(10) NOT NULL,
    NroFilial SMALLINT NOT NULL,
    CodPerfil VARCHAR(20) NOT NULL
);

CREATE TABLE SIS_USUARIO_PERFIL (
    CodUsuario VARCHAR(20) NOT NULL,
    CodPerfil VARCHAR(20) NOT NULL
);
