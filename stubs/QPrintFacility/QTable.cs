// Replacement for the maker's print library (QPrintFacility), which no registry serves: a table of
// rows and cells laid out in millimetres, drawn by QPrint page by page.
using System.Collections.Generic;
using System.Drawing;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Xtream.Tests")]

namespace QPrintFacility
{
    public class QTable
    {
        /// <summary>
        /// Lowest Y (mm) a row of a dynamic table may reach: a row that would pass it goes on a new page.
        /// </summary>
        public int altezza_massima_tabella = int.MaxValue;
        /// <summary>
        /// Y (mm) where a dynamic table goes on at the top of a new page.
        /// </summary>
        public int partenza_nuova_tabella_Y;

        internal class Voce { public string testo; public Font font; public StringAlignment allineamento; public Image immagine; }
        internal class Cella { public int colonna, span; public List<Voce> voci = new List<Voce>(); }
        internal class Riga { public int altezza, pagina, y; public bool bordo; public List<Cella> celle = new List<Cella>(); }

        private static readonly Font carattere = new Font("Verdana", 8f);
        internal readonly List<Riga> righe = new List<Riga>();
        private readonly int[] colonne;
        private readonly bool dinamica;
        private readonly QTable precedente;
        // Position (mm); for a table that follows another, the offset from where that one ends.
        private readonly int x, y;
        // Where the table ends once laid out: page and Y below its last row; sx is its left side.
        private int fine_pagina, fine_y, sx;

        internal QTable(bool dinamica, QTable precedente, int x, int y, int[] colonne)
        {
            this.dinamica = dinamica;
            this.precedente = precedente;
            this.x = x;
            this.y = y;
            this.colonne = colonne;
        }

        /// <summary>
        /// Starts a row of the given height (mm); bordo draws a frame round each of its cells.
        /// </summary>
        public void InsertRow(int altezza, bool bordo)
        {
            righe.Add(new Riga { altezza = altezza, bordo = bordo });
        }

        /// <summary>
        /// Adds a cell spanning span columns after the row's last cell; what is added next goes in it.
        /// </summary>
        public void InsertCell(int span)
        {
            List<Cella> celle = righe[righe.Count - 1].celle;
            int colonna = celle.Count == 0 ? 0 : celle[celle.Count - 1].colonna + celle[celle.Count - 1].span;
            celle.Add(new Cella { colonna = colonna, span = span });
        }

        public void InsertCell(int span, string testo)
        {
            InsertCell(span);
            AddLeftText(testo);
        }

        public void AddLeftText(string testo, Font font = null) { Aggiungi(new Voce { testo = testo, font = font, allineamento = StringAlignment.Near }); }
        public void AddCenterText(string testo, Font font = null) { Aggiungi(new Voce { testo = testo, font = font, allineamento = StringAlignment.Center }); }
        public void AddRightText(string testo, Font font = null) { Aggiungi(new Voce { testo = testo, font = font, allineamento = StringAlignment.Far }); }

        /// <summary>
        /// The image fills the cell's width, no taller than the row.
        /// </summary>
        public void AddImage(Image immagine) { Aggiungi(new Voce { immagine = immagine }); }

        private void Aggiungi(Voce v)
        {
            List<Cella> celle = righe[righe.Count - 1].celle;
            celle[celle.Count - 1].voci.Add(v);
        }

        /// <summary>
        /// Places the rows: a static table's rows on every page (pagina -1) from its Y; a dynamic table's
        /// from its Y, or below the table it follows, onto a new page at partenza_nuova_tabella_Y each time
        /// a row would pass altezza_massima_tabella. Returns the number of pages it reaches.
        /// </summary>
        internal int Impagina()
        {
            sx = precedente == null ? x : precedente.sx + x;
            fine_pagina = precedente == null ? 0 : precedente.fine_pagina;
            fine_y = precedente == null ? y : precedente.fine_y + y;
            foreach (Riga r in righe)
            {
                if (dinamica && fine_y + r.altezza > altezza_massima_tabella && fine_y > partenza_nuova_tabella_Y)
                {
                    fine_pagina++;
                    fine_y = partenza_nuova_tabella_Y;
                }
                r.pagina = dinamica ? fine_pagina : -1;
                r.y = fine_y;
                fine_y += r.altezza;
            }
            return fine_pagina + 1;
        }

        /// <summary>
        /// Draws the rows that fall on page pagina, k device units to the millimetre; $PAGE$ in a text
        /// becomes numero.
        /// </summary>
        internal void Disegna(Graphics g, float k, int pagina, int numero)
        {
            StringFormat sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip);
            sf.LineAlignment = StringAlignment.Center;
            foreach (Riga r in righe)
            {
                if (r.pagina != pagina && r.pagina >= 0) continue;
                foreach (Cella c in r.celle)
                {
                    int left = sx, larghezza = 0;
                    for (int i = 0; i < colonne.Length && i < c.colonna + c.span; i++)
                        if (i < c.colonna) left += colonne[i]; else larghezza += colonne[i];
                    RectangleF rect = new RectangleF(left * k, r.y * k, larghezza * k, r.altezza * k);
                    if (r.bordo) g.DrawRectangle(Pens.Black, rect.X, rect.Y, rect.Width, rect.Height);
                    foreach (Voce v in c.voci)
                    {
                        if (v.immagine != null)
                        {
                            float h = System.Math.Min(rect.Height, rect.Width * v.immagine.Height / v.immagine.Width);
                            g.DrawImage(v.immagine, rect.X, rect.Y, rect.Width, h);
                            continue;
                        }
                        sf.Alignment = v.allineamento;
                        g.DrawString(v.testo.Replace("\r", "").Replace("$PAGE$", numero.ToString()), v.font ?? carattere, Brushes.Black, RectangleF.Inflate(rect, -k / 2, 0), sf);
                    }
                }
            }
        }
    }
}
