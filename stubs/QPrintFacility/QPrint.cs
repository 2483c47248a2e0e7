// Replacement for the maker's print library (QPrintFacility), which no registry serves: a document of
// QPages printed or previewed through System.Drawing.Printing, its page settings (page setup dialog,
// saved to and loaded from XML) and its rendering to a multi-page TIFF, which this file writes itself
// because libgdiplus can't save one.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace QPrintFacility
{
    public class QPrint
    {
        // Page settings loaded by LoadXMLSettings, taken by every QPrint made with impostazioniSalvate.
        private static PaperSize cartaSalvata = new PaperSize("A4", 827, 1169);
        private static Margins marginiSalvati = new Margins(20, 20, 20, 20);
        private static bool orizzontaleSalvato;
        // Resolution the pages are rendered at, for the TIFF and for the printer.
        private const int DPI = 150;

        public bool PaginOrrizzontale;
        private PaperSize carta = new PaperSize("A4", 827, 1169);
        private Margins margini = new Margins(20, 20, 20, 20);
        private readonly List<QPage> pagine = new List<QPage>();

        public QPrint() : this(true)
        {
        }

        /// <summary>
        /// impostazioniSalvate: start from the page settings loaded by LoadXMLSettings, else from A4
        /// portrait with 5 mm margins.
        /// </summary>
        public QPrint(bool impostazioniSalvate)
        {
            if (!impostazioniSalvate) return;
            carta = cartaSalvata;
            margini = (Margins)marginiSalvati.Clone();
            PaginOrrizzontale = orizzontaleSalvato;
        }

        /// <summary>
        /// Margins in millimetres.
        /// </summary>
        public void SetMargini(int sinistro, int destro, int alto, int basso)
        {
            margini = new Margins(Centesimi(sinistro), Centesimi(destro), Centesimi(alto), Centesimi(basso));
        }

        private static int Centesimi(int mm)
        {
            return (int)Math.Round(mm / 0.254);
        }

        public QPage InsertPage()
        {
            QPage p = new QPage();
            pagine.Add(p);
            return p;
        }

        /// <summary>
        /// Lays the pages out and gives the number of printed pages.
        /// </summary>
        private int Impagina()
        {
            int n = 0;
            foreach (QPage p in pagine)
                n += p.Impagina();
            return n;
        }

        /// <summary>
        /// Renders printed page foglio (from 0, over all the pages) as a white page at DPI, from the
        /// top-left margin. Printing draws these too: libgdiplus misplaces text drawn in other units
        /// than pixels.
        /// </summary>
        private Bitmap Rendi(int foglio)
        {
            Bitmap bmp = new Bitmap((PaginOrrizzontale ? carta.Height : carta.Width) * DPI / 100, (PaginOrrizzontale ? carta.Width : carta.Height) * DPI / 100, PixelFormat.Format24bppRgb);
            bmp.SetResolution(DPI, DPI);
            float k = DPI / 25.4f;
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                g.TranslateTransform(margini.Left * 0.254f * k, margini.Top * 0.254f * k);
                int n = foglio;
                foreach (QPage p in pagine)
                {
                    if (n < p.fogli)
                    {
                        p.Disegna(g, k, n, foglio + 1);
                        break;
                    }
                    n -= p.fogli;
                }
            }
            return bmp;
        }

        /// <summary>
        /// Prints the document on the default printer, or shows it in the print preview when anteprima.
        /// </summary>
        public void Print(bool anteprima)
        {
            PrintDocument doc = new PrintDocument();
            doc.DefaultPageSettings.PaperSize = carta;
            doc.DefaultPageSettings.Margins = margini;
            doc.DefaultPageSettings.Landscape = PaginOrrizzontale;
            int fogli = 0, foglio = 0;
            doc.BeginPrint += (s, e) => { fogli = Impagina(); foglio = 0; };
            doc.PrintPage += (s, e) =>
            {
                using (Bitmap b = Rendi(foglio++))
                    e.Graphics.DrawImage(b, e.PageBounds);
                e.HasMorePages = foglio < fogli;
            };
            if (!anteprima)
                doc.Print();
            else
                using (PrintPreviewDialog d = new PrintPreviewDialog())
                {
                    d.Document = doc;
                    d.ShowDialog();
                }
        }

        /// <summary>
        /// Shows the page setup dialog; true when confirmed, with its settings taken.
        /// </summary>
        public bool ShowPageSetup()
        {
            PageSettings ps = new PageSettings();
            ps.PaperSize = carta;
            ps.Margins = margini;
            ps.Landscape = PaginOrrizzontale;
            using (PageSetupDialog d = new PageSetupDialog())
            {
                d.PageSettings = ps;
                if (d.ShowDialog() != DialogResult.OK) return false;
            }
            carta = ps.PaperSize;
            margini = ps.Margins;
            PaginOrrizzontale = ps.Landscape;
            return true;
        }

        public void SaveXMLSettings(string path)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement e = doc.CreateElement("PageSettings");
            doc.AppendChild(e);
            e.SetAttribute("carta", carta.PaperName);
            e.SetAttribute("larghezza", carta.Width.ToString());
            e.SetAttribute("altezza", carta.Height.ToString());
            e.SetAttribute("orizzontale", PaginOrrizzontale.ToString());
            e.SetAttribute("margini", margini.Left + " " + margini.Right + " " + margini.Top + " " + margini.Bottom);
            doc.Save(path);
        }

        /// <summary>
        /// Loads the page settings that SaveXMLSettings wrote, when the file is there.
        /// </summary>
        public static void LoadXMLSettings(string path)
        {
            if (!File.Exists(path)) return;
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            XmlElement e = doc.DocumentElement;
            cartaSalvata = new PaperSize(e.GetAttribute("carta"), int.Parse(e.GetAttribute("larghezza")), int.Parse(e.GetAttribute("altezza")));
            orizzontaleSalvato = bool.Parse(e.GetAttribute("orizzontale"));
            int[] m = Array.ConvertAll(e.GetAttribute("margini").Split(' '), int.Parse);
            marginiSalvati = new Margins(m[0], m[1], m[2], m[3]);
        }

        /// <summary>
        /// Renders every printed page at DPI and writes them to path as a baseline TIFF: uncompressed
        /// RGB, one strip and one directory per page.
        /// </summary>
        public void PrintToMultiPageTiff(string path)
        {
            int fogli = Impagina();
            using (BinaryWriter bw = new BinaryWriter(File.Create(path)))
            {
                bw.Write((ushort)0x4949);
                bw.Write((ushort)42);
                long successivo = bw.BaseStream.Position;
                bw.Write(0u);
                for (int f = 0; f < fogli; f++)
                {
                    byte[] rgb;
                    int w, h;
                    using (Bitmap bmp = Rendi(f))
                    {
                        w = bmp.Width;
                        h = bmp.Height;
                        rgb = new byte[w * h * 3];
                        BitmapData bd = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                        for (int y = 0; y < h; y++)
                            System.Runtime.InteropServices.Marshal.Copy(bd.Scan0 + y * bd.Stride, rgb, y * w * 3, w * 3);
                        bmp.UnlockBits(bd);
                    }
                    // GDI+ keeps the pixels as BGR
                    for (int i = 0; i < rgb.Length; i += 3)
                    {
                        byte b = rgb[i];
                        rgb[i] = rgb[i + 2];
                        rgb[i + 2] = b;
                    }
                    uint dati = (uint)bw.BaseStream.Position;
                    bw.Write(rgb);
                    if (bw.BaseStream.Position % 2 == 1) bw.Write((byte)0);
                    uint bps = (uint)bw.BaseStream.Position;
                    bw.Write((ushort)8); bw.Write((ushort)8); bw.Write((ushort)8);
                    uint risoluzione = (uint)bw.BaseStream.Position;
                    bw.Write((uint)DPI); bw.Write(1u);
                    uint ifd = (uint)bw.BaseStream.Position;
                    bw.Seek((int)successivo, SeekOrigin.Begin);
                    bw.Write(ifd);
                    bw.Seek(0, SeekOrigin.End);
                    uint[,] voci = {
                        { 256, 4, 1, (uint)w }, { 257, 4, 1, (uint)h }, { 258, 3, 3, bps }, { 259, 3, 1, 1 },
                        { 262, 3, 1, 2 }, { 273, 4, 1, dati }, { 277, 3, 1, 3 }, { 278, 4, 1, (uint)h },
                        { 279, 4, 1, (uint)rgb.Length }, { 282, 5, 1, risoluzione }, { 283, 5, 1, risoluzione },
                        { 284, 3, 1, 1 }, { 296, 3, 1, 2 } };
                    bw.Write((ushort)voci.GetLength(0));
                    for (int i = 0; i < voci.GetLength(0); i++)
                    {
                        bw.Write((ushort)voci[i, 0]);
                        bw.Write((ushort)voci[i, 1]);
                        bw.Write(voci[i, 2]);
                        bw.Write(voci[i, 3]);
                    }
                    successivo = bw.BaseStream.Position;
                    bw.Write(0u);
                }
            }
        }
    }
}
