-- SCALENET's database: the tables and columns the program reads and writes, for the SQLite
-- file Database.mdb that the build makes beside the program (see stubs/OleDb, the Jet stand-in).
-- The declared types give back the .NET types Jet gave: SMALLINT Int16 (Access Integer),
-- INT Int32 (Long Integer), CURRENCY Decimal, DATETIME DateTime, BIT Boolean (Yes/No),
-- VARCHAR String, DOUBLE Double. (INTEGER would give Int64.) Text compares without regard to
-- case, as in Jet. Dates are kept as 'yyyy-MM-dd HH:mm:ss' text.

CREATE TABLE Articulos (
    codigo        INT PRIMARY KEY NOT NULL,
    nombre        VARCHAR(255) COLLATE NOCASE,
    precio        CURRENCY,
    impuesto      SMALLINT,
    fcad          SMALLINT,
    grupo         SMALLINT,
    depto         SMALLINT,
    tipoplu       VARCHAR(1) COLLATE NOCASE,
    actualizado   DATETIME,
    numplu        INT,
    numplu2       INT,
    user1         INT,
    user2         INT,
    user3         INT,
    ingredientes  INT,
    pendiente     BIT NOT NULL DEFAULT 0
);

CREATE TABLE PLUs (
    nserie        VARCHAR(50) COLLATE NOCASE,
    indice        INT,
    idbas         SMALLINT,
    ip            VARCHAR(15) COLLATE NOCASE,
    idgpo         INT,
    codigo        INT,
    numplu        INT,
    tararef       SMALLINT,
    accesodirecto VARCHAR(4) COLLATE NOCASE,
    idacceso      SMALLINT,
    actualizado   DATETIME,
    ingredientes  INT,
    pendiente     BIT NOT NULL DEFAULT 0,
    borrado       BIT NOT NULL DEFAULT 0
);

CREATE TABLE Grupo_PLUs (
    nserie        VARCHAR(50) COLLATE NOCASE,
    indice        INT,
    idbas         SMALLINT,
    ip            VARCHAR(15) COLLATE NOCASE,
    idgpo         INT,
    codigo        INT,
    numplu        INT,
    tararef       SMALLINT,
    accesodirecto VARCHAR(4) COLLATE NOCASE,
    idacceso      SMALLINT,
    actualizado   DATETIME,
    ingredientes  INT,
    pendiente     BIT NOT NULL DEFAULT 0,
    borrado       BIT NOT NULL DEFAULT 0
);

CREATE TABLE vendedor (
    numero        SMALLINT PRIMARY KEY NOT NULL,
    nombre        VARCHAR(30) COLLATE NOCASE
);

CREATE TABLE Vendedores (
    indice        SMALLINT,
    idbas         SMALLINT,
    ip            VARCHAR(15) COLLATE NOCASE,
    numero        SMALLINT,
    accesodirecto VARCHAR(4) COLLATE NOCASE,
    idacceso      SMALLINT,
    actualizado   DATETIME,
    idgpo         INT
    -- designer-only columns (AsigAGENT.cs:484-519, never executed): Bascula SMALLINT, Grupo VARCHAR(10),
    -- [Index] SMALLINT, numvend SMALLINT, pendiente BIT
);

CREATE TABLE Grupos_Age (
    indice        SMALLINT,
    idbas         SMALLINT,
    ip            VARCHAR(15) COLLATE NOCASE,
    numero        SMALLINT,
    accesodirecto VARCHAR(4) COLLATE NOCASE,
    idacceso      SMALLINT,
    actualizado   DATETIME,
    idgpo         INT
);

CREATE TABLE Ingredientes (
    ingredientes  INT PRIMARY KEY NOT NULL,
    desc1         VARCHAR(255) COLLATE NOCASE,
    actualizado   DATETIME,
    pendiente     BIT NOT NULL DEFAULT 0
    -- designer/dead-code-only columns (WARTI.cs:1114-1125, WARTI.Registros.cs:198): codigo INT, desc2 VARCHAR(255)
);

CREATE TABLE Depto (
    depto         SMALLINT PRIMARY KEY NOT NULL,
    Descripcion   VARCHAR(255) COLLATE NOCASE
);

CREATE TABLE Grupo (
    idgpo         INT PRIMARY KEY NOT NULL,
    nombre        VARCHAR(50) COLLATE NOCASE
);

CREATE TABLE Basculas (
    idbas         SMALLINT PRIMARY KEY NOT NULL,
    idgpo         INT NOT NULL DEFAULT 0,
    ip            VARCHAR(15) COLLATE NOCASE,
    Getway        VARCHAR(15) COLLATE NOCASE,
    nombre        VARCHAR(50) COLLATE NOCASE,
    nserie        VARCHAR(50) COLLATE NOCASE,
    capacidad     INT,
    div_minima    INT,
    tipo_conect   SMALLINT NOT NULL DEFAULT 0,
    baud          INT NOT NULL DEFAULT 0,
    actualizado   DATETIME,
    pendiente     SMALLINT NOT NULL DEFAULT 0,
    t_scroll      VARCHAR(255) COLLATE NOCASE,
    prefijo       SMALLINT NOT NULL DEFAULT 0,
    departamento  SMALLINT NOT NULL DEFAULT 0,
    Ningredientes SMALLINT NOT NULL DEFAULT 0,
    Nencabezados  SMALLINT NOT NULL DEFAULT 0,
    c_etiqueta    SMALLINT NOT NULL DEFAULT 0,
    c_papel       SMALLINT NOT NULL DEFAULT 0,
    u_vendedores  SMALLINT NOT NULL DEFAULT 0,
    u_varios      SMALLINT NOT NULL DEFAULT 0,
    u_llave       SMALLINT NOT NULL DEFAULT 0,
    locked        SMALLINT NOT NULL DEFAULT 0,
    cartucho      SMALLINT NOT NULL DEFAULT 0,
    p_descuentos  SMALLINT NOT NULL DEFAULT 0,
    p_devoluciones SMALLINT NOT NULL DEFAULT 0,
    despass       SMALLINT NOT NULL DEFAULT 0,
    devpass       SMALLINT NOT NULL DEFAULT 0,
    align1 VARCHAR(1) COLLATE NOCASE, align2 VARCHAR(1) COLLATE NOCASE, align3 VARCHAR(1) COLLATE NOCASE,
    align4 VARCHAR(1) COLLATE NOCASE, align5 VARCHAR(1) COLLATE NOCASE, align6 VARCHAR(1) COLLATE NOCASE,
    align7 VARCHAR(1) COLLATE NOCASE, align8 VARCHAR(1) COLLATE NOCASE, align9 VARCHAR(1) COLLATE NOCASE,
    align10 VARCHAR(1) COLLATE NOCASE,
    letra1 SMALLINT NOT NULL DEFAULT 0, letra2 SMALLINT NOT NULL DEFAULT 0, letra3 SMALLINT NOT NULL DEFAULT 0,
    letra4 SMALLINT NOT NULL DEFAULT 0, letra5 SMALLINT NOT NULL DEFAULT 0, letra6 SMALLINT NOT NULL DEFAULT 0,
    letra7 SMALLINT NOT NULL DEFAULT 0, letra8 SMALLINT NOT NULL DEFAULT 0, letra9 SMALLINT NOT NULL DEFAULT 0,
    letra10 SMALLINT NOT NULL DEFAULT 0,
    encabezado1 VARCHAR(255) COLLATE NOCASE, encabezado2 VARCHAR(255) COLLATE NOCASE,
    encabezado3 VARCHAR(255) COLLATE NOCASE, encabezado4 VARCHAR(255) COLLATE NOCASE,
    encabezado5 VARCHAR(255) COLLATE NOCASE, encabezado6 VARCHAR(255) COLLATE NOCASE,
    encabezado7 VARCHAR(255) COLLATE NOCASE, encabezado8 VARCHAR(255) COLLATE NOCASE,
    encabezado9 VARCHAR(255) COLLATE NOCASE, encabezado10 VARCHAR(255) COLLATE NOCASE,
    t_impresion        SMALLINT NOT NULL DEFAULT 0,
    t_impresion_papel  SMALLINT NOT NULL DEFAULT 0,
    t_impresion_etiq   SMALLINT NOT NULL DEFAULT 0,
    formato_papel      SMALLINT NOT NULL DEFAULT 0,
    formato_etiq_conti SMALLINT NOT NULL DEFAULT 0,
    formato_etiq_ssepa SMALLINT NOT NULL DEFAULT 0,
    formato_etiq_csepa SMALLINT NOT NULL DEFAULT 0,
    tpeso          VARCHAR(255) COLLATE NOCASE,
    tprecio        VARCHAR(255) COLLATE NOCASE,
    ttotal         VARCHAR(255) COLLATE NOCASE,
    tfecha         VARCHAR(255) COLLATE NOCASE,
    ttextofechacad VARCHAR(255) COLLATE NOCASE,
    tvendedor      VARCHAR(255) COLLATE NOCASE,
    tmensaje       VARCHAR(255) COLLATE NOCASE,
    barcode_prod   SMALLINT NOT NULL DEFAULT 0,
    barcode_ticket SMALLINT NOT NULL DEFAULT 0,
    barcode_personal_prod   VARCHAR(255) COLLATE NOCASE,
    barcode_personal_ticket VARCHAR(255) COLLATE NOCASE,
    barcode_personal_nopesa VARCHAR(255) COLLATE NOCASE,
    pss_operario   VARCHAR(50) COLLATE NOCASE,
    pss_supervisor VARCHAR(50) COLLATE NOCASE,
    posdef1  VARCHAR(255) COLLATE NOCASE, possize1 VARCHAR(255) COLLATE NOCASE,
    posdef2  VARCHAR(255) COLLATE NOCASE, possize2 VARCHAR(255) COLLATE NOCASE,
    posdef3  VARCHAR(255) COLLATE NOCASE, possize3 VARCHAR(255) COLLATE NOCASE,
    largo_1 SMALLINT NOT NULL DEFAULT 0, ancho_1 SMALLINT NOT NULL DEFAULT 0, separacion_1 SMALLINT NOT NULL DEFAULT 0,
    largo_2 SMALLINT NOT NULL DEFAULT 0, ancho_2 SMALLINT NOT NULL DEFAULT 0, separacion_2 SMALLINT NOT NULL DEFAULT 0,
    largo_3 SMALLINT NOT NULL DEFAULT 0, ancho_3 SMALLINT NOT NULL DEFAULT 0, separacion_3 SMALLINT NOT NULL DEFAULT 0,
    tipoimp SMALLINT NOT NULL DEFAULT 0
);

CREATE TABLE Taras (
    idbas  SMALLINT NOT NULL,
    ip     VARCHAR(15) COLLATE NOCASE NOT NULL,
    tara1  SMALLINT NOT NULL DEFAULT 0, tara2  SMALLINT NOT NULL DEFAULT 0, tara3  SMALLINT NOT NULL DEFAULT 0,
    tara4  SMALLINT NOT NULL DEFAULT 0, tara5  SMALLINT NOT NULL DEFAULT 0, tara6  SMALLINT NOT NULL DEFAULT 0,
    tara7  SMALLINT NOT NULL DEFAULT 0, tara8  SMALLINT NOT NULL DEFAULT 0, tara9  SMALLINT NOT NULL DEFAULT 0,
    tara10 SMALLINT NOT NULL DEFAULT 0, tara11 SMALLINT NOT NULL DEFAULT 0, tara12 SMALLINT NOT NULL DEFAULT 0,
    tara13 SMALLINT NOT NULL DEFAULT 0, tara14 SMALLINT NOT NULL DEFAULT 0, tara15 SMALLINT NOT NULL DEFAULT 0,
    tara16 SMALLINT NOT NULL DEFAULT 0, tara17 SMALLINT NOT NULL DEFAULT 0, tara18 SMALLINT NOT NULL DEFAULT 0,
    tara19 SMALLINT NOT NULL DEFAULT 0, tara20 SMALLINT NOT NULL DEFAULT 0,
    PRIMARY KEY (idbas, ip)
);

CREATE TABLE Usuarios (
    [user]      VARCHAR(50) COLLATE NOCASE PRIMARY KEY NOT NULL,
    contrasena  VARCHAR(50) COLLATE NOCASE,
    Iniciales   VARCHAR(50) COLLATE NOCASE,
    nivel       SMALLINT,
    privilegios VARCHAR(255) COLLATE NOCASE
);

CREATE TABLE DatosGral (
    car_decimal   VARCHAR(1) COLLATE NOCASE,
    num_decimal   SMALLINT,
    car_moneda    VARCHAR(10) COLLATE NOCASE,
    formato_fecha VARCHAR(50) COLLATE NOCASE,
    car_miles     VARCHAR(1) COLLATE NOCASE
);

CREATE TABLE Ventas (
    nserie     VARCHAR(50) COLLATE NOCASE,
    idbas      SMALLINT,
    idgpo      INT,
    ip         VARCHAR(15) COLLATE NOCASE,
    Grupo      SMALLINT,
    Codigo     INT,
    PLU        INT,
    Cantidad   DOUBLE,
    Total      CURRENCY,
    TipoPLU    VARCHAR(1) COLLATE NOCASE,
    Depto      SMALLINT,
    FechaCorte DATETIME
);

CREATE TABLE VentasVen (
    nserie   VARCHAR(50) COLLATE NOCASE,
    idbas    SMALLINT,
    idgpo    INT,
    ip       VARCHAR(15) COLLATE NOCASE,
    nombre   VARCHAR(30) COLLATE NOCASE,
    Vendedor SMALLINT,
    Codigo   INT,
    PLU      INT,
    Peso     DOUBLE,
    Total    CURRENCY,
    Fecha    DATETIME,
    TipoPLU  VARCHAR(1) COLLATE NOCASE
);

CREATE TABLE VentaReal (
    nserie     VARCHAR(50) COLLATE NOCASE,
    idbas      SMALLINT,
    idgpo      INT,
    ip         VARCHAR(15) COLLATE NOCASE,
    Corte      INT,
    Total      CURRENCY,
    descuentos CURRENCY,
    Fecha      DATETIME
);

-- Read only by WINOUT.cs:194; the types after the first two columns are guesses.
CREATE TABLE tmpachistorial (
    achvpre      INT,
    achvdep      VARCHAR(50) COLLATE NOCASE,
    achvfec      DATETIME,
    achvnum      INT,
    achvnumcli   INT,
    achvplu      INT,
    achvcant     DOUBLE,
    achvtotal    CURRENCY,
    achvpes      DOUBLE,
    achvdesc1    VARCHAR(255) COLLATE NOCASE,
    cve3         VARCHAR(50) COLLATE NOCASE,
    cve2         VARCHAR(50) COLLATE NOCASE,
    achvfeccorte DATETIME,
    achvnumvend  SMALLINT
);

-- The first user, who may do everything (one '1' for each of the 21 privileges of WUSER).
INSERT INTO Usuarios ([user], contrasena, Iniciales, nivel, privilegios)
VALUES ('admin', 'admin', 'ADM', 0, '111111111111111111111');
