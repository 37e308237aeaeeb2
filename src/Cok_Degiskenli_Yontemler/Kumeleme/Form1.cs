/*
 * Keeps 2-D points in two parallel lists. The user can generate them randomly, save or load them
 * through VeriX.txt and VeriY.txt, cluster them with K-means through Iterasyon, and click the
 * picture to link that spot to its nearest points through K_nn. Noktalari_Ciz rebuilds the whole
 * picture each time from the points, the center lists and eskiVeriNoktalari, which Iterasyon fills
 * in place. The handlers that replace the points set that matrix back to null, because it is sized
 * for the old point count.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Kumeleme
{
    partial class Form1 : Form
    {
        /// <summary>
        /// Parallel coordinate lists: index j in both is the same point, so they are always cleared
        /// and filled together.
        /// </summary>
        ArrayList elemanX = new ArrayList();
        ArrayList elemanY = new ArrayList();
        /// <summary>
        /// Current cluster centers, where index i is cluster i; they are drawn only while a
        /// clustering exists.
        /// </summary>
        ArrayList yeniKumeMerkeziX = new ArrayList();
        ArrayList yeniKumeMerkeziY = new ArrayList();
        ArrayList eskiKumeMerkeziX = new ArrayList();
        ArrayList eskiKumeMerkeziY = new ArrayList();
        RandomVeri RandomVeri = new RandomVeri();
        Iterasyon Iterasyon = new Iterasyon();
        K_nn K_nn = new K_nn();
        //Son kümelemenin sonucu; null ise gösterilen bir kümeleme yok.
        int[,] eskiVeriNoktalari;
        /// <summary>
        /// Cluster i is painted with renkler[i % 8], so colors repeat past eight clusters; for
        /// example, cluster 9 is Blue again.
        /// </summary>
        Color[] renkler = { Color.Red, Color.Blue, Color.Green, Color.Orange, Color.Purple, Color.Brown, Color.Magenta, Color.Teal };

        public Form1()
        {
            InitializeComponent();
            // Drawing runs after InitializeComponent, once the picture box has its size, so the
            // form starts with a blank white image.
            Noktalari_Ciz();
        }

        private bool Sayi_Okuma(TextBox kutu, string ad, out int sayi)
        {
            //Kutudaki değer 1 ya da daha büyük bir tam sayı değilse uyarı verip false dönüyorum.
            if (int.TryParse(kutu.Text, out sayi) && sayi >= 1)
            {
                return true;
            }
            // If parsing fails, sayi is 0; callers return right after false, so an entry such as
            // 0, -3 or abc changes nothing.
            MessageBox.Show(ad + " 1 ya da daha büyük bir tam sayı olmalı.");
            return false;
        }

        private Color Nokta_Rengi(int j)
        {
            //eskiVeriNoktalari[i, j] -1 değilse j. nokta i. kümededir.
            for (int i = 0; eskiVeriNoktalari != null && i < eskiVeriNoktalari.GetLength(0); i++)
            {
                // The first row holding a value wins; a point in no row, or any point while the
                // matrix is null, is drawn black.
                if (eskiVeriNoktalari[i, j] != -1)
                {
                    return renkler[i % renkler.Length];
                }
            }
            return Color.Black;
        }

        private void Noktalari_Ciz()
        {
            //Noktaları beyaz resmin üstüne (x, y) pikseline birebir küçük birer nokta olarak,
            //kümeleme varsa kümelerinin renginde, küme merkezlerini de daha büyük birer kare olarak çiziyorum.
            Bitmap resim = new Bitmap(pictureBox1.Width, pictureBox1.Height);
            using (Graphics g = Graphics.FromImage(resim))
            {
                g.Clear(Color.White);
                for (int j = 0; j < elemanX.Count; j++)
                {
                    using (SolidBrush firca = new SolidBrush(Nokta_Rengi(j)))
                    {
                        // The 5x5 ellipse starts 2 pixels left and up, so it is centered on the
                        // point's own pixel.
                        g.FillEllipse(firca, Convert.ToInt32(elemanX[j]) - 2, Convert.ToInt32(elemanY[j]) - 2, 5, 5);
                    }
                }
                // Centers are skipped while eskiVeriNoktalari is null, so centers from an earlier
                // run are not shown over new data.
                for (int i = 0; eskiVeriNoktalari != null && i < yeniKumeMerkeziX.Count; i++)
                {
                    float x = Convert.ToSingle(yeniKumeMerkeziX[i]) - 6, y = Convert.ToSingle(yeniKumeMerkeziY[i]) - 6;
                    using (SolidBrush firca = new SolidBrush(renkler[i % renkler.Length]))
                    {
                        g.FillRectangle(firca, x, y, 12, 12);
                    }
                    g.DrawRectangle(Pens.Black, x, y, 12, 12);
                }
            }
            // A new bitmap replaces the old one, which also wipes the neighbour lines drawn by an
            // earlier click.
            pictureBox1.Image = resim;
        }

        private void btnRastgeleVeri_Click(object sender, EventArgs e)
        {
            //Aynı RandomVeri nesnesiyle önce x, sonra y değerlerini üretiyorum.
            int noktaSayisi;
            if (!Sayi_Okuma(txtNoktaSayisi, "Nokta Sayısı", out noktaSayisi))
            {
                return;
            }
            elemanX.Clear();
            elemanY.Clear();
            RandomVeri.Random_Deger_Atama(noktaSayisi, elemanX, true);
            RandomVeri.Random_Deger_Atama(noktaSayisi, elemanY, false);
            // The old matrix has one column per old point; if the new count is larger, Nokta_Rengi
            // would index past its columns, so the clustering is dropped.
            eskiVeriNoktalari = null;
            lblIterasyon.Text = "";
            Noktalari_Ciz();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            using (StreamWriter yazici = new StreamWriter("VeriX.txt"))
            {
                Donusturme.Text_ArrayList_Donusturme(elemanX, yazici);
            }
            using (StreamWriter yazici = new StreamWriter("VeriY.txt"))
            {
                Donusturme.Text_ArrayList_Donusturme(elemanY, yazici);
            }
        }

        private void btnYukle_Click(object sender, EventArgs e)
        {
            // Both files are checked before clearing, so a missing file leaves the current points
            // untouched.
            if (!File.Exists("VeriX.txt") || !File.Exists("VeriY.txt"))
            {
                MessageBox.Show("VeriX.txt ya da VeriY.txt bulunamadı.");
                return;
            }
            elemanX.Clear();
            elemanY.Clear();
            using (StreamReader okuyucu = new StreamReader("VeriX.txt"))
            {
                Donusturme.Text_ArrayList_Donusturme(elemanX, okuyucu);
            }
            using (StreamReader okuyucu = new StreamReader("VeriY.txt"))
            {
                Donusturme.Text_ArrayList_Donusturme(elemanY, okuyucu);
            }
            eskiVeriNoktalari = null;
            lblIterasyon.Text = "";
            Noktalari_Ciz();
        }

        private void btnKumele_Click(object sender, EventArgs e)
        {
            //Küme merkezlerine RandomVeri ile başlangıç değeri verip Iterasyon ile K-means'i çalıştırıyorum.
            int kumeSayisi;
            if (elemanX.Count == 0)
            {
                MessageBox.Show("Önce nokta üretin ya da yükleyin.");
                return;
            }
            if (!Sayi_Okuma(txtKumeSayisi, "Küme Sayısı", out kumeSayisi))
            {
                return;
            }
            // All four center lists are emptied so nothing from a previous run is carried into
            // Iterasyon.
            yeniKumeMerkeziX.Clear();
            yeniKumeMerkeziY.Clear();
            eskiKumeMerkeziX.Clear();
            eskiKumeMerkeziY.Clear();
            RandomVeri.Random_Deger_Atama(kumeSayisi, yeniKumeMerkeziX, true);
            RandomVeri.Random_Deger_Atama(kumeSayisi, yeniKumeMerkeziY, false);
            int[,] yeniVeriNoktalari = new int[kumeSayisi, elemanX.Count];
            // The field itself receives the k-by-n result matrix, so coloring reads it directly
            // once the call returns.
            eskiVeriNoktalari = new int[kumeSayisi, elemanX.Count];
            Iterasyon.Iterasyon_Hesaplamasi(yeniVeriNoktalari, eskiVeriNoktalari, elemanX, elemanY, yeniKumeMerkeziX, yeniKumeMerkeziY, eskiKumeMerkeziX, eskiKumeMerkeziY);
            lblIterasyon.Text = "İterasyon Sayısı: " + Iterasyon.iterasyonDegeri;
            Noktalari_Ciz();
        }

        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            //Tıklanan noktanın en yakın k komşusunu K_nn ile bulup ona çizgiyle bağlıyor, yakından uzağa listeliyorum.
            int komsuSayisi;
            if (!Sayi_Okuma(txtKomsuSayisi, "Komşu Sayısı", out komsuSayisi))
            {
                return;
            }
            // With no points, any valid count exceeds 0, so an empty point set also stops here.
            if (komsuSayisi > elemanX.Count)
            {
                MessageBox.Show("Komşu Sayısı nokta sayısından büyük olamaz.");
                return;
            }
            int[] degerler = new int[komsuSayisi];
            // degerler receives k point indices, nearest first as the tests expect, and the list
            // shows them in that order.
            K_nn.EnYakinKomsu(e.X, e.Y, komsuSayisi, elemanX, elemanY, degerler);
            Noktalari_Ciz();
            lstKomsular.Items.Clear();
            using (Graphics g = Graphics.FromImage(pictureBox1.Image))
            {
                foreach (int j in degerler)
                {
                    g.DrawLine(Pens.Black, e.X, e.Y, Convert.ToInt32(elemanX[j]), Convert.ToInt32(elemanY[j]));
                    lstKomsular.Items.Add(j + ": (" + elemanX[j] + ", " + elemanY[j] + ")");
                }
                // The 11x11 dot is drawn last so it covers the starts of the lines at the clicked
                // spot.
                g.FillEllipse(Brushes.Black, e.X - 5, e.Y - 5, 11, 11);
            }
        }
    }
}
