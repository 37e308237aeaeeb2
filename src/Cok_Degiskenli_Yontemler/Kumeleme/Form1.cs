using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Kumeleme
{
    partial class Form1 : Form
    {
        ArrayList elemanX = new ArrayList();
        ArrayList elemanY = new ArrayList();
        ArrayList yeniKumeMerkeziX = new ArrayList();
        ArrayList yeniKumeMerkeziY = new ArrayList();
        ArrayList eskiKumeMerkeziX = new ArrayList();
        ArrayList eskiKumeMerkeziY = new ArrayList();
        RandomVeri RandomVeri = new RandomVeri();

        public Form1()
        {
            InitializeComponent();
            Noktalari_Ciz();
        }

        private bool Sayi_Okuma(TextBox kutu, string ad, out int sayi)
        {
            //Kutudaki değer 1 ya da daha büyük bir tam sayı değilse uyarı verip false dönüyorum.
            if (int.TryParse(kutu.Text, out sayi) && sayi >= 1)
            {
                return true;
            }
            MessageBox.Show(ad + " 1 ya da daha büyük bir tam sayı olmalı.");
            return false;
        }

        private void Noktalari_Ciz()
        {
            //Noktaları beyaz resmin üstüne (x, y) pikseline birebir küçük birer nokta olarak çiziyorum.
            Bitmap resim = new Bitmap(pictureBox1.Width, pictureBox1.Height);
            using (Graphics g = Graphics.FromImage(resim))
            {
                g.Clear(Color.White);
                for (int j = 0; j < elemanX.Count; j++)
                {
                    g.FillEllipse(Brushes.Black, Convert.ToInt32(elemanX[j]) - 2, Convert.ToInt32(elemanY[j]) - 2, 5, 5);
                }
            }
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
            Noktalari_Ciz();
        }
    }
}
