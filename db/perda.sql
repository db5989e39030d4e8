-- Table Perda: the columns that the cursors of perdaww, perdawwexport and perdawwexportreport
-- read and filter, with types and sizes taken from their parameter declarations and getResults
-- (getString(n, len) -> char(len), getVarchar -> varchar, wasNull -> nullable).
CREATE TABLE Perda (
  PerdaGuid         uuid          NOT NULL PRIMARY KEY,
  PerdaTexto        varchar(1000) NOT NULL,
  PerdaUsuCod       char(10)      NOT NULL,
  PerdaData         date              NULL,
  PerdaUsuNom       char(60)          NULL,
  PerdaCliente      char(60)          NULL,
  PerdaRevenda      smallint      NOT NULL,
  ProdutosCod       char(10)      NOT NULL,
  ProdutosAplicacao char(20)      NOT NULL,
  ProdutosMedida    char(20)      NOT NULL,
  ProdutosGrupo     varchar(20)   NOT NULL,
  ProdutosDescricao varchar(100)  NOT NULL,
  PerdaPreco        numeric(9,2)  NOT NULL,
  PerdaVolume       smallint      NOT NULL,
  PerdaLojaConc     char(60)          NULL,
  PerdaMarca        char(20)          NULL,
  PerdaModeloConc   char(20)          NULL,
  PerdaPrecoConc    numeric(9,2)      NULL,
  PerdaMotivoPerd   char(20)          NULL
);
