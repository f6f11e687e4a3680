using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Domaca_uloha
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button vypln;
		private System.Windows.Forms.Button hranica;
		private System.Windows.Forms.Button koniec;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button vymaz;

		/// <summary>
		/// Created outside this part, as are the pens and the edge lists; vymaz_Click dereferences
		/// it, so it must be set before that button can be clicked.
		/// </summary>
		private System.Drawing.Graphics grafika;
		private System.Drawing.Pen Pero1;
		private System.Drawing.Pen Pero2;
		private List<string> hrany;
		private List<string> aktiv;

		private System.ComponentModel.Container components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is only set when the form owns designer components; without the null
			// check Dispose would throw.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{

			this.vypln = new System.Windows.Forms.Button();
			this.hranica = new System.Windows.Forms.Button();
			this.koniec = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.vymaz = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// vypln
			// 
			this.vypln.Location = new System.Drawing.Point(536, 0);
			this.vypln.Name = "vypln";
			this.vypln.Size = new System.Drawing.Size(80, 24);
			this.vypln.TabIndex = 0;
			this.vypln.Text = "vypln";
			this.vypln.Click += new System.EventHandler(this.vypln_Click);
			// 
			// hranica
			// 
			this.hranica.Location = new System.Drawing.Point(616, 0);
			this.hranica.Name = "hranica";
			this.hranica.Size = new System.Drawing.Size(80, 24);
			this.hranica.TabIndex = 1;
			this.hranica.Text = "hranica";
			this.hranica.Click += new System.EventHandler(this.hranica_Click);
			// 
			// koniec
			// 
			this.koniec.Location = new System.Drawing.Point(776, 0);
			this.koniec.Name = "koniec";
			this.koniec.Size = new System.Drawing.Size(80, 24);
			this.koniec.TabIndex = 2;
			this.koniec.Text = "koniec";
			this.koniec.Click += new System.EventHandler(this.koniec_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.pictureBox1.Location = new System.Drawing.Point(0, 24);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(856, 464);
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(536, 24);
			this.label1.TabIndex = 4;
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// vymaz
			// 
			this.vymaz.Location = new System.Drawing.Point(696, 0);
			this.vymaz.Name = "vymaz";
			this.vymaz.Size = new System.Drawing.Size(80, 24);
			this.vymaz.TabIndex = 5;
			this.vymaz.Text = "vymaz";
			this.vymaz.Click += new System.EventHandler(this.vymaz_Click);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(856, 486);
			this.Controls.Add(this.vymaz);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.koniec);
			this.Controls.Add(this.hranica);
			this.Controls.Add(this.vypln);
			this.Name = "Form1";
			this.Text = "form1";
			this.ResumeLayout(false);

		}
		#endregion

		private void koniec_Click(object sender, System.EventArgs e)
		{
			// Closing the window releases the form's resources through Dispose.
			Close();
		}

		private void vymaz_Click(object sender, System.EventArgs e)
		{
			// Clearing to white wipes both the boundary and the fill.
			grafika.Clear(Color.White);
		}
	}
}
