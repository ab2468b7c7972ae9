-- The host's table dbo.CarteFidelDetail, as CarteFidelDetail.cs maps it, in SQLite.
CREATE TABLE IF NOT EXISTS dbo.CarteFidelDetail (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    idCarteFidel INT NOT NULL,
    dateAchat SMALLDATETIME NOT NULL,
    idArt BIGINT,
    description VARCHAR(100),
    quantite INT NOT NULL,
    idMag INT,
    pVente SMALLMONEY,
    pVendu SMALLMONEY,
    utilise BIT NOT NULL,
    depasse BIT NOT NULL,
    idVendeur INT
);
