CREATE TABLE Empresas (
    IDEmpresa INTEGER PRIMARY KEY AUTOINCREMENT,
    Nombre TEXT COLLATE NOCASE,
    Cuit TEXT COLLATE NOCASE,
    DomicilioReal TEXT COLLATE NOCASE,
    LocalidadReal TEXT COLLATE NOCASE,
    ProvinciaReal TEXT COLLATE NOCASE,
    DomicilioLegal TEXT COLLATE NOCASE,
    LocalidadLegal TEXT COLLATE NOCASE,
    ProvinciaLegal TEXT COLLATE NOCASE,
    Telefono TEXT COLLATE NOCASE
);

CREATE TABLE TiposDeEntidad (
    IDTipoEntidad INT PRIMARY KEY,
    Nombre TEXT COLLATE NOCASE
);

CREATE TABLE Entidades (
    IDEntidad INTEGER PRIMARY KEY AUTOINCREMENT,
    Nombre TEXT COLLATE NOCASE,
    Cuit TEXT COLLATE NOCASE,
    IDTipoEntidad INT,
    DestinoDireccion TEXT COLLATE NOCASE,
    LocalidadDestino TEXT COLLATE NOCASE,
    ProvinciaDestino TEXT COLLATE NOCASE,
    Camion TEXT COLLATE NOCASE,
    Acoplado TEXT COLLATE NOCASE
);

CREATE TABLE Granos (
    IDGrano INT PRIMARY KEY,
    Nombre TEXT COLLATE NOCASE
);

CREATE TABLE Historial (
    IDHistorial INTEGER PRIMARY KEY AUTOINCREMENT,
    Nombre TEXT COLLATE NOCASE,
    IDTipoCampo INT
);

CREATE TABLE CartasDePorte (
    IDCartaDePorte INTEGER PRIMARY KEY AUTOINCREMENT,
    NroCartaDePorte TEXT COLLATE NOCASE,
    Fecha TEXT,
    NroCTG TEXT COLLATE NOCASE,
    OcupaDosRenglones YESNO NOT NULL DEFAULT 0,
    Intermediario TEXT COLLATE NOCASE,
    IntermediarioCuit TEXT COLLATE NOCASE,
    Remitente TEXT COLLATE NOCASE,
    RemitenteCuit TEXT COLLATE NOCASE,
    Corredor TEXT COLLATE NOCASE,
    CorredorCuit TEXT COLLATE NOCASE,
    Representante TEXT COLLATE NOCASE,
    RepresentateCuit TEXT COLLATE NOCASE,
    Destinatario TEXT COLLATE NOCASE,
    DestinatarioCuit TEXT COLLATE NOCASE,
    Destino TEXT COLLATE NOCASE,
    DestinoCuit TEXT COLLATE NOCASE,
    Transportista TEXT COLLATE NOCASE,
    TransportistaCuit TEXT COLLATE NOCASE,
    Chofer TEXT COLLATE NOCASE,
    ChoferCuit TEXT COLLATE NOCASE,
    IDGrano INT,
    Tipo TEXT COLLATE NOCASE,
    Contrato TEXT COLLATE NOCASE,
    PesadaDestino YESNO NOT NULL DEFAULT 0,
    Calidad YESNO NOT NULL DEFAULT 0,
    Conforme YESNO NOT NULL DEFAULT 0,
    Condicional YESNO NOT NULL DEFAULT 0,
    PesoBruto TEXT COLLATE NOCASE,
    PesoTara TEXT COLLATE NOCASE,
    PesoNeto TEXT COLLATE NOCASE,
    ObservacionesGranos MEMO COLLATE NOCASE,
    KgsEstimados TEXT COLLATE NOCASE,
    DireccionProcedencia TEXT COLLATE NOCASE,
    EstablecimientoProcedencia TEXT COLLATE NOCASE,
    LocalidadProcedencia TEXT COLLATE NOCASE,
    ProvinciaProcedencia TEXT COLLATE NOCASE,
    DireccionDestino TEXT COLLATE NOCASE,
    LocalidadDestino TEXT COLLATE NOCASE,
    ProvinciaDestino TEXT COLLATE NOCASE,
    Camion TEXT COLLATE NOCASE,
    Acoplado TEXT COLLATE NOCASE,
    KmRecorrer TEXT COLLATE NOCASE,
    FletePagado TEXT COLLATE NOCASE,
    FletePagar TEXT COLLATE NOCASE,
    Tarifa TEXT COLLATE NOCASE,
    PagadorFlete TEXT COLLATE NOCASE,
    PathPDF TEXT COLLATE NOCASE,
    IDEmpresa INT,
    Cosecha TEXT COLLATE NOCASE,
    TarifaReferencia TEXT COLLATE NOCASE
);

INSERT INTO TiposDeEntidad (IDTipoEntidad, Nombre) VALUES (0, 'Intermediario');
INSERT INTO TiposDeEntidad (IDTipoEntidad, Nombre) VALUES (1, 'Remitente');
INSERT INTO TiposDeEntidad (IDTipoEntidad, Nombre) VALUES (2, 'Corredor');
INSERT INTO TiposDeEntidad (IDTipoEntidad, Nombre) VALUES (3, 'Punto de Venta');
INSERT INTO TiposDeEntidad (IDTipoEntidad, Nombre) VALUES (4, 'Representante');
INSERT INTO TiposDeEntidad (IDTipoEntidad, Nombre) VALUES (5, 'Destinatario');
INSERT INTO TiposDeEntidad (IDTipoEntidad, Nombre) VALUES (6, 'Destino');
INSERT INTO TiposDeEntidad (IDTipoEntidad, Nombre) VALUES (7, 'Transportista');
INSERT INTO TiposDeEntidad (IDTipoEntidad, Nombre) VALUES (8, 'Chofer');
INSERT INTO TiposDeEntidad (IDTipoEntidad, Nombre) VALUES (9, 'Titular');

INSERT INTO Granos (IDGrano, Nombre) VALUES (2, 'Girasol');
INSERT INTO Granos (IDGrano, Nombre) VALUES (15, 'Trigo Pan');
INSERT INTO Granos (IDGrano, Nombre) VALUES (19, 'Maíz');
INSERT INTO Granos (IDGrano, Nombre) VALUES (22, 'Sorgo Granífero');
INSERT INTO Granos (IDGrano, Nombre) VALUES (23, 'Soja');
