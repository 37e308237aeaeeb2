namespace Kumeleme
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNoktaSayisi = new System.Windows.Forms.TextBox();
            this.btnRastgeleVeri = new System.Windows.Forms.Button();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.btnYukle = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtKumeSayisi = new System.Windows.Forms.TextBox();
            this.btnKumele = new System.Windows.Forms.Button();
            this.lblIterasyon = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtKomsuSayisi = new System.Windows.Forms.TextBox();
            this.lstKomsular = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Size = new System.Drawing.Size(840, 645);
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(865, 15);
            this.label1.Text = "Nokta Sayısı";
            this.txtNoktaSayisi.Location = new System.Drawing.Point(960, 12);
            this.btnRastgeleVeri.Location = new System.Drawing.Point(865, 40);
            this.btnRastgeleVeri.Size = new System.Drawing.Size(195, 25);
            this.btnRastgeleVeri.Text = "Rastgele Veri";
            this.btnRastgeleVeri.Click += new System.EventHandler(this.btnRastgeleVeri_Click);
            this.btnKaydet.Location = new System.Drawing.Point(865, 70);
            this.btnKaydet.Size = new System.Drawing.Size(95, 25);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.btnYukle.Location = new System.Drawing.Point(965, 70);
            this.btnYukle.Size = new System.Drawing.Size(95, 25);
            this.btnYukle.Text = "Yükle";
            this.btnYukle.Click += new System.EventHandler(this.btnYukle_Click);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(865, 125);
            this.label2.Text = "Küme Sayısı";
            this.txtKumeSayisi.Location = new System.Drawing.Point(960, 122);
            this.btnKumele.Location = new System.Drawing.Point(865, 150);
            this.btnKumele.Size = new System.Drawing.Size(195, 25);
            this.btnKumele.Text = "Kümele";
            this.btnKumele.Click += new System.EventHandler(this.btnKumele_Click);
            this.lblIterasyon.AutoSize = true;
            this.lblIterasyon.Location = new System.Drawing.Point(865, 185);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(865, 225);
            this.label3.Text = "Komşu Sayısı";
            this.txtKomsuSayisi.Location = new System.Drawing.Point(960, 222);
            this.lstKomsular.Location = new System.Drawing.Point(865, 250);
            this.lstKomsular.Size = new System.Drawing.Size(195, 407);
            this.ClientSize = new System.Drawing.Size(1075, 670);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNoktaSayisi);
            this.Controls.Add(this.btnRastgeleVeri);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnYukle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtKumeSayisi);
            this.Controls.Add(this.btnKumele);
            this.Controls.Add(this.lblIterasyon);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtKomsuSayisi);
            this.Controls.Add(this.lstKomsular);
            this.Text = "Kümeleme";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNoktaSayisi;
        private System.Windows.Forms.Button btnRastgeleVeri;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Button btnYukle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtKumeSayisi;
        private System.Windows.Forms.Button btnKumele;
        private System.Windows.Forms.Label lblIterasyon;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtKomsuSayisi;
        private System.Windows.Forms.ListBox lstKomsular;
    }
}
