-- Database of the program (applied when the database file is new): customers, panel models, saved EEPROM images.
CREATE TABLE clienti (codice INTEGER PRIMARY KEY, Nome TEXT, Citta TEXT, indirizzo TEXT, telefono TEXT,
  codice_centrale INTEGER, Versione INTEGER);
CREATE TABLE centrali (Codice INTEGER, Versione INTEGER, descrizione TEXT, PRIMARY KEY (Codice, Versione));
CREATE TABLE eeprom (id INTEGER PRIMARY KEY AUTOINCREMENT, codice_cliente INTEGER, codice_centrale INTEGER,
  versione INTEGER, data TEXT, descrizione TEXT, crc INTEGER, sincronizzata INTEGER, dati BLOB);
