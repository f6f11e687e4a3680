/*
 * Lets the user click polygon vertices on a picture box and then fill the polygon with horizontal
 * red scanlines. Each mouse click records a vertex and joins it to the previous one. hranica_Click
 * draws the closed outline, stores each non-horizontal edge as a space-separated text record in
 * hrany, and empties the vertex list. vypln_Click reads those records back, keeps the edges
 * crossing the current row in aktiv, and draws spans between their intersections, so hranica must
 * run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Domaca_uloha
{
	public partial class Form1
	{
		/// <summary>
		/// The vertices clicked so far; hranica_Click closes them into a polygon.
		/// </summary>
		private List<Point> vrcholy = new List<Point>();

		public Form1()
		{
			InitializeComponent();
			grafika = pictureBox1.CreateGraphics();
			Pero1 = new Pen(Color.Black);
			Pero2 = new Pen(Color.Red);
			hrany = new List<string>();
			aktiv = new List<string>();
			label1.ForeColor = Color.White;
			label1.Text = "klikni vrcholy mnohouholnika, potom hranica a vypln";
			pictureBox1.MouseDown += new MouseEventHandler(this.pictureBox1_MouseDown);
		}

		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}

		private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
		{
			// The first click has no earlier vertex, so it only records the point.
			if (vrcholy.Count > 0)
				grafika.DrawLine(Pero1, vrcholy[vrcholy.Count - 1], e.Location);
			vrcholy.Add(e.Location);
		}

		private void hranica_Click(object sender, System.EventArgs e)
		{
			if (vrcholy.Count < 3)
			{
				label1.Text = "mnohouholnik potrebuje aspon tri vrcholy";
				return;
			}
			grafika.DrawPolygon(Pero1, vrcholy.ToArray());
			// Each edge: lower y, upper y, x at the lower y, inverse slope; horizontal ones are left out.
			hrany.Clear();
			for (int i = 0; i < vrcholy.Count; i++)
			{
				// The modulo wraps the last vertex back to the first; with three vertices, i = 2
				// pairs with vertex 0.
				Point a = vrcholy[i], b = vrcholy[(i + 1) % vrcholy.Count];
				if (a.Y > b.Y)
				{
					Point c = a; a = b; b = c;
				}
				if (a.Y < b.Y)
					hrany.Add(a.Y + " " + b.Y + " " + a.X + " " + (double)(b.X - a.X) / (b.Y - a.Y));
			}
			// The edge records stay in hrany for filling, and the next click starts a new polygon.
			vrcholy.Clear();
		}

		private static double[] cisla(string hrana)
		{
			return Array.ConvertAll(hrana.Split(' '), double.Parse);
		}

		private void vypln_Click(object sender, System.EventArgs e)
		{
			// With no edges, y stays above ymax and no row is drawn.
			double y = double.MaxValue, ymax = double.MinValue;
			foreach (string h in hrany)
			{
				double[] c = cisla(h);
				y = Math.Min(y, c[0]);
				ymax = Math.Max(ymax, c[1]);
			}
			aktiv.Clear();
			for (; y < ymax; y++)
			{
				// An edge is active from its lower y up to, not including, its upper y.
				foreach (string h in hrany)
				{
					double[] c = cisla(h);
					if (c[0] == y) aktiv.Add(h);
					if (c[1] == y) aktiv.Remove(h);
				}
				List<double> x = new List<double>();
				foreach (string h in aktiv)
				{
					double[] c = cisla(h);
					// The intersection is the lower x plus the rows climbed times the inverse
					// slope; for edge (0,0)-(10,10) at y = 5 it is 0 + 5 * 1 = 5.
					x.Add(c[2] + (y - c[0]) * c[3]);
				}
				x.Sort();
				// Sorted intersections pair up as entry and exit points, so each pair bounds one
				// interior span.
				for (int i = 0; i + 1 < x.Count; i += 2)
					grafika.DrawLine(Pero2, (float)x[i], (float)y, (float)x[i + 1], (float)y);
			}
		}
	}
}
