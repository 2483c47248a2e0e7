// Replacement for the maker's print library (QPrintFacility), which no registry serves: a page of the
// document, whose dynamic tables run on over as many printed pages as they need.
using System.Collections.Generic;
using System.Drawing;

namespace QPrintFacility
{
    public class QPage
    {
        internal readonly List<QTable> tabelle = new List<QTable>();
        // Printed pages this page takes, as the last Impagina found.
        internal int fogli;

        /// <summary>
        /// A table at x, y (mm) drawn on every printed page of this page (headings, footers).
        /// </summary>
        public QTable InsertStaicTable(int x, int y, int[] colonne)
        {
            return Aggiungi(new QTable(false, null, x, y, colonne));
        }

        /// <summary>
        /// A table from x, y (mm) that goes on over the next printed pages when it outgrows one.
        /// </summary>
        public QTable InsertDinamicTable(int x, int y, int[] colonne)
        {
            return Aggiungi(new QTable(true, null, x, y, colonne));
        }

        /// <summary>
        /// A dynamic table dx, dy (mm) from where the table precedente ends.
        /// </summary>
        public QTable InsertDinamicTable(QTable precedente, int dx, int dy, int[] colonne)
        {
            return Aggiungi(new QTable(true, precedente, dx, dy, colonne));
        }

        private QTable Aggiungi(QTable t)
        {
            tabelle.Add(t);
            return t;
        }

        internal int Impagina()
        {
            fogli = 1;
            foreach (QTable t in tabelle)
                fogli = System.Math.Max(fogli, t.Impagina());
            return fogli;
        }

        internal void Disegna(Graphics g, float k, int pagina, int numero)
        {
            foreach (QTable t in tabelle)
                t.Disegna(g, k, pagina, numero);
        }
    }
}
