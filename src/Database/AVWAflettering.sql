-- The table in which FrmAVAfletter matches the transactions of one ledger account. Its name is
-- the settings ApplicatiePrefix and VestigingString (both empty by default) before AVWAflettering.
CREATE TABLE IF NOT EXISTS AVWAflettering (
    AVWRecordID VARCHAR(40) NOT NULL PRIMARY KEY,
    AVWAdmin VARCHAR(20) NOT NULL,
    AVWAccount VARCHAR(20) NOT NULL,
    AVWDocument VARCHAR(40),
    AVWSubNr VARCHAR(20),
    AVWDatum DATE,
    AVWAmount DECIMAL(15,2),
    AVWIngelezen BOOLEAN NOT NULL DEFAULT FALSE,
    AVWOmschrijving VARCHAR(255),
    AVWBeginBalans BOOLEAN NOT NULL DEFAULT FALSE,
    AVWAfletterNummer INT NOT NULL DEFAULT 0
);
