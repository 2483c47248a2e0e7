/*
 * Tests the Xtream EEPROM image: byte round trips, segment and global CRCs, conversion between the
 * first layout and XtreamEEpromV2, saving to the database, default and custom names, the home
 * automation bank and rule helpers, and the radio sensor area. Casuali fills an image from a
 * seeded Random, so each test sees the same bytes on every run. GetEEpromXtream takes a control
 * panel code and a version. With 512 it returns an XtreamEEpromV2, as the cast and Versione show.
 */
using System;
using System.IO;
using System.Linq;
using QSoft.QDB3;
using Xtream;
using Xtream.EEprom;
using Xunit;

namespace Xtream.Tests
{
    public class EEpromTests
    {
        static byte[] Casuali(int n, int seme)
        {
            byte[] b = new byte[n];
            new Random(seme).NextBytes(b);
            return b;
        }

        [Fact]
        public void ByteRoundTripOfAFilledImage()
        {
            XtreamEEprom ee = XtreamClass.GetEEpromXtream(117, 512);
            byte[] dati = Casuali(ee.ByteCount, 1);
            ee.FromByteArray(dati);
            Assert.Equal(dati, ee.ToByteArray());
            // Each field reads the byte at its own Address in the image.
            Assert.Equal(dati[ee.dati_zona[5].tipo.Address], ee.dati_zona[5].tipo.IntValue);

            ee.dati_zona[5].tipo.IntValue = 7;
            XtreamEEprom copia = XtreamClass.GetEEpromXtream(117, 512);
            // The offset makes FromByteArray skip the three leading zero bytes, so the copy
            // matches the changed image.
            copia.FromByteArray(new byte[3].Concat(ee.ToByteArray()).ToArray(), 3);
            Assert.Equal(7, copia.dati_zona[5].tipo.IntValue);
            Assert.Equal(ee.ToByteArray(), copia.ToByteArray());
            // the bitmaps lie one after the other, in address order, and fill the image
            var b = ee.ToBitMapArray();
            // Each bitmap must start where the one before it ends.
            Assert.True(b.Skip(1).Select((x, i) => x.Address == b[i].Address + b[i].ByteCount).All(ok => ok));
            Assert.Equal(ee.ByteCount, b.Sum(x => x.ByteCount));
        }

        [Fact]
        public void AChangedFieldChangesOnlyItsSegmentCrcAndTheGlobalCrc()
        {
            XtreamEEprom ee = XtreamClass.GetEEpromXtream(117, 256);
            ee.FromByteArray(Casuali(ee.ByteCount, 2));
            // GetSegmentInfo maps a segment index to its CRC. The number of segments is the byte
            // count divided by 64, rounded up.
            var prima = ee.GetSegmentInfo(64);
            ushort gPrima = ee.GetGCRC();
            Assert.Equal(ee.NumeroSegmenti(64), prima.Count);
            Assert.Equal((ee.ByteCount + 63) / 64, prima.Count);

            var campo = ee.oc[10].tempo;
            // XOR with a nonzero mask always changes the field. So the CRC of the segment that
            // holds it, Address / 64, must change, and no other.
            campo.IntValue ^= 0x5A;
            var dopo = ee.GetSegmentInfo(64);
            Assert.Equal(new[] { (ushort)(campo.Address / 64) }, prima.Keys.Where(k => prima[k] != dopo[k]).ToArray());
            Assert.NotEqual(gPrima, ee.GetGCRC());
        }

        [Fact]
        public void UpgradeAndDowngradeKeepTheSharedFields()
        {
            XtreamEEprom v1 = XtreamClass.GetEEpromXtream(117, 256);
            v1.FromByteArray(Casuali(v1.ByteCount, 3));
            v1.SetDatiSensoriAsArray(new byte[] { 1, 2, 3 });
            // The upgrade keeps the first image's bytes as the start of the new one and carries
            // the sensor data over.
            XtreamEEpromV2 v2 = XtreamClass.UpgradeEEprom_V1_V2(v1);
            Assert.Equal(512, v2.Versione);
            Assert.Equal(v1.ToByteArray(), v2.ToByteArray().Take(v1.ByteCount).ToArray());
            Assert.Equal(v1.GetDatiSensoriAsArray(), v2.GetDatiSensoriAsArray());

            // A V2-only field is changed here. The downgrade drops it and returns a plain
            // XtreamEEprom equal to v1.
            v2.DOM_banchi[0].IntValue = 3;
            XtreamEEprom torna = XtreamClass.Downgrade_V2_V1(v2);
            Assert.IsNotType<XtreamEEpromV2>(torna);
            Assert.Equal(v1.ToByteArray(), torna.ToByteArray());
        }

        [Fact]
        public void SaveToDBWritesARowThatReadsBackEqual()
        {
            // A fresh temporary file makes QDB create the database from Xtream.sql, and the
            // finally block deletes it.
            QDB.FileDatabase = Path.Combine(Path.GetTempPath(), "eeprom-test-" + Guid.NewGuid() + ".db");
            try
            {
                XtreamEEprom ee = XtreamClass.GetEEpromXtream(117, 512);
                ee.FromByteArray(Casuali(ee.ByteCount, 4));
                ee.SaveToDB(42, 117, 512, "prova", true);

                // The row is found by customer code 42, and its crc column holds the global CRC as
                // text.
                QDB db = new QDB();
                db.SetQuery("select * from eeprom where codice_cliente = @c");
                db.AddParametro("@c", 42);
                var righe = db.GetDataTable().Rows;
                Assert.Equal(1, righe.Count);
                Assert.Equal(ee.ToByteArray(), (byte[])righe[0]["dati"]);
                Assert.Equal(ee.GetGCRC().ToString(), db.GetRecordString(0, "crc"));
                Assert.Equal("prova", db.GetRecordString(0, "descrizione"));
                Assert.Equal("117", db.GetRecordString(0, "codice_centrale"));
                db.Close();
            }
            finally { File.Delete(QDB.FileDatabase); }
        }

        [Fact]
        public void NamesComeFromTheCustomStringsOrDefault()
        {
            XtreamEEpromV2 ee = (XtreamEEpromV2)XtreamClass.GetEEpromXtream(117, 512);
            // Default names number from 1: index 3 is "Zona 4", settore 39 is "Settore 40", and
            // utente 500 is "Utente 501". A custom string, once set, replaces the default.
            Assert.Equal("Zona 4", ee.GetNomeZona(3));
            CoreLib.EEProm.BITMAP8.SetAsciiString(ee.stringhe_person.zona[3], "Ingresso");
            Assert.Equal("Ingresso", ee.GetNomeZona(3));
            CoreLib.EEProm.BITMAP8.SetAsciiString(ee.stringhe_settori[1], "Piano terra");
            Assert.Equal("Piano terra", ee.GetNomeSettore(1));
            Assert.Equal("Settore 40", ee.GetNomeSettore(39));
            Assert.Equal("Utente 501", ee.GetNomeUtente(500));
            // a module's name tells its bank and module
            ee.oc[5].DOM_sel.IntValue = (2 << 5) + 3;
            Assert.Equal("OC 6 (Banco 2 Modulo 4)", ee.GetNomeDom(5));

            // the duplicate check of the codes rests on these names
            Assert.EndsWith("struct_code_cifre.[0]", ee.codici_utente.utente[7].cifre[0].Nome);
            Assert.EndsWith("struct_code_lungh", ee.codici_utente.utente[7].lungh.Nome);
            Assert.EndsWith("struct_code_no_chk_cifre.[0]", ee.codici_servizio.accesso.cifre[0].Nome);
        }

        [Fact]
        public void HomeAutomationModulesBanksAndRules()
        {
            XtreamEEpromV2 ee = new XtreamEEpromV2();
            // getDomOcIndex counts banks from 1 with 32 modules each, so bank 2, module 4 gives 32
            // + 4. An OC with no module gives -1.
            ee.oc[9].DOM_sel.IntValue = (2 << 5) + 4;
            Assert.Equal(32 + 4, ee.getDomOcIndex(9));
            Assert.Equal(-1, ee.getDomOcIndex(8));
            Assert.Equal(new[] { 9 }, ee.getDomOcIndexArray());
            Assert.Equal(9, ee.getDomOcByBancoModulo(2, 4));
            Assert.Equal(-1, ee.getDomOcByBancoModulo(1, 4));

            // Satellite 5 in DOM_banchi[1] maps back to bank id 1 and enables bank 2. Bank 1,
            // whose entry is still 0, stays off, and satellite 0 finds no bank.
            ee.DOM_banchi[1].IntValue = 5;
            Assert.Equal(1, ee.GetBancoIdFromSat(5));
            Assert.Equal(-1, ee.GetBancoIdFromSat(0));
            Assert.True(ee.IsBancoEnabled(2) && !ee.IsBancoEnabled(1));

            // The rule lists are loaded before use. A rule added to slot 3 must survive a save and
            // a fresh load with its operator, condition and object unchanged.
            ee.LoadInternalBSlotList();
            Assert.Empty(ee._internaBSlotList[3]);
            ee._internaBSlotList[3].Add(new XtreamEEpromV2._InternalDomSlotObj { oplogic = ee.getDomOpLogicCode("SLOT_OR"), sel = ee.getDomSelCode("Ora maggiore di"), obj = 0x0A1E });
            ee.SaveInternalBSlotList();
            ee.LoadInternalBSlotList();
            var r = ee._internaBSlotList[3].Single();
            Assert.Equal("SLOT_OR", ee.getDomOpLogicString(r.oplogic));
            Assert.Equal("Ora maggiore di", ee.getDomSelString(r.sel));
            Assert.Equal(0x0A1E, r.obj);
            // "--ALLORA--" maps to condition code 0.
            Assert.Equal(0, ee.getDomSelCode("--ALLORA--"));
        }

        [Fact]
        public void RadioSensorsAreaKeepsItsPages()
        {
            XtreamEEprom ee = new XtreamEEprom();
            // A new image has no sensor area until InitDatiSensori, which sizes it to
            // PAGINE_DATI_SENSORI pages of DIM_PAGINA_UTENTE bytes.
            Assert.Empty(ee.GetDatiSensoriAsArray());
            ee.InitDatiSensori();
            int n = XtreamEEprom.PAGINE_DATI_SENSORI * XtreamEEprom.DIM_PAGINA_UTENTE;
            byte[] dati = ee.GetDatiSensoriAsArray();
            Assert.Equal(n, dati.Length);
            dati[1536 + 4] = 3;
            ee.SetDatiSensoriAsArray(dati);
            Assert.Equal(dati, ee.GetDatiSensoriAsArray());
            // The area's addresses start at INDIRIZZO_DATI_SENSORI.
            Assert.Equal(XtreamEEprom.INDIRIZZO_DATI_SENSORI, ee.GetDatiSensori().Keys.Min());
            // a shorter array leaves the rest zero, a longer one is cut
            ee.SetDatiSensoriAsArray(new byte[] { 9 });
            Assert.Equal(new byte[] { 9 }.Concat(new byte[n - 1]), ee.GetDatiSensoriAsArray());
            ee.SetDatiSensoriAsArray(new byte[n + 10]);
            Assert.Equal(n, ee.GetDatiSensoriAsArray().Length);
        }
    }
}
