/*
 * Drives QTime, QTrackBar and QCheckedListBox through their child controls, as a user would, and
 * checks what they write or draw. Figlio finds the first child of a type, or the one with a given
 * text. The QTime asserts fit this byte layout: 0x80 for BLK, 0x40 for minutes, the count in the
 * low bits, and a zero count read as Bistabile unless DisattivaBistabile was called.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CoreLib.EEProm;
using Xtream.MyUserControls;
using Xunit;

namespace Xtream.Tests
{
    public class ControlsTests
    {
        private static T Figlio<T>(Control c, string testo = null) where T : Control
        {
            // First throws when no child matches, so a wrong type or text fails the test at this
            // point.
            return c.Controls.OfType<T>().First(x => testo == null || x.Text == testo);
        }

        [Fact]
        public void QTimeScriveNelBitmapIlTempoModificatoMaNonAlCaricamento()
        {
            BITMAP8 b = new BITMAP8();
            b.FromInt(0x85);                            // 5 seconds with BLK, where BLK is not offered: loading leaves it
            QTime q = new QTime();
            q.AssignBitmap(b);
            Assert.Equal("5 Secondi BLK", q.ToString());
            Assert.Equal(0x85, b.IntValue);

            // Only changes made through the children write the bitmap. A value of 30 with index 1
            // (minutes) gives 30 | 0x40, and BLK is dropped because it is not offered.
            Figlio<NumericUpDown>(q).Value = 30;
            Figlio<ComboBox>(q).SelectedIndex = 1;
            Assert.Equal(30 | 0x40, b.IntValue);
            // Once BLK is offered, its box counts and 0x80 is written together with the time.
            q.AttivaBLK(true);
            Figlio<NumericUpDown>(q).Value = 31;
            Assert.Equal("31 Minuti BLK", q.ToString());
            Assert.Equal(0x80 | 0x40 | 31, b.IntValue);
            // Choosing Bistabile clears the count and the unit, leaving only BLK at 0x80.
            Figlio<RadioButton>(q, "Bistabile").Checked = true;
            Assert.Equal(0x80, b.IntValue);
            // Unchecking the BLK box removes BLK from the text.
            Figlio<CheckBox>(q).Checked = false;
            Assert.Equal("Bistabile", q.ToString());

            QTime ingresso = new QTime();               // an entry time: 0 is zero seconds
            ingresso.DisattivaBistabile();
            b.FromInt(0);
            ingresso.AssignBitmap(b);
            Assert.Equal("0 Secondi", ingresso.ToString());
            // Without the bistable choice, a typed value is written as plain seconds: 45.
            Figlio<NumericUpDown>(ingresso).Value = 45;
            Assert.Equal(45, b.IntValue);
        }

        [Fact]
        public void QTrackBarAnnunciaIlValoreSpostatoELasciaLaScritturaAlGestore()
        {
            BITMAP8 b = new BITMAP8();
            // The bitmap holds 0 while MinValue is 5.
            QTrackBar q = new QTrackBar { MinValue = 5, MaxValue = 10, Bitmap = b };
            q.Value = b.ToInt();                        // a stored value below the minimum is brought within the limits
            Assert.Equal(5, q.Value);
            int visto = -1, nelBitmap = -1;
            // The handler records the value and the bitmap as they stand at the moment the event
            // fires.
            q.ChangeValueEvent += (s, e) => { visto = q.Value; nelBitmap = b.IntValue; };
            Figlio<TrackBar>(q).Value = 8;              // the user moves it
            Assert.Equal(8, visto);
            Assert.Equal(0, nelBitmap);                 // QTrackBar_ValueChange tells a move from a load by this difference
        }

        [Fact]
        public void QCheckedListBoxColoraUnaRigaEPoiLaRiporta()
        {
            QCheckedListBox l = new QCheckedListBox { Width = 200, Height = 80 };
            l.Items.Add("MMMMMMMM");
            l.Items.Add("MMMMMMMM");
            // Counts the strongly blue pixels inside a row's rectangle, clipped to the drawn
            // image.
            System.Func<int, int> blu = riga =>
            {
                using (Bitmap img = new Bitmap(l.Width, l.Height))
                {
                    l.DrawToBitmap(img, new Rectangle(0, 0, l.Width, l.Height));
                    Rectangle r = Rectangle.Intersect(l.GetItemRectangle(riga), new Rectangle(0, 0, img.Width, img.Height));
                    int n = 0;
                    for (int x = r.Left; x < r.Right; x++)
                        for (int y = r.Top; y < r.Bottom; y++)
                        {
                            Color c = img.GetPixel(x, y);
                            if (c.B > 150 && c.R < 100 && c.G < 100) n++;
                        }
                    return n;
                }
            };
            using (Form f = new Form())
            {
                f.Controls.Add(l);
                // The form is shown so the list has a window and draws its rows.
                f.Show();
                // Only row 1 turns blue, and ResetCustomProperty returns it to the plain colours.
                l.SetColoreRiga(1, Brushes.Blue);
                Assert.True(blu(1) > 10);
                Assert.Equal(0, blu(0));
                l.ResetCustomProperty();
                Assert.Equal(0, blu(1));
            }
        }
    }
}
