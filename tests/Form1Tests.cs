/*
 * Tests Form1 through reflection and xUnit. Each test instance shows a new form and swaps its
 * private grafika field for a Graphics on a white 856×464 bitmap. It then simulates left clicks on
 * pictureBox1 and button presses, and checks pixel colors in that bitmap.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Domaca_uloha;
using Xunit;

public class Form1Tests
{
	Form1 form = new Form1();
	Bitmap obraz = new Bitmap(856, 464);

	public Form1Tests()
	{
		form.Show();
		Graphics grafika = Graphics.FromImage(obraz);
		grafika.Clear(Color.White);
		// Swapping in this Graphics sends the form's drawing into obraz, so pixels can be read
		// back.
		typeof(Form1).GetField("grafika", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, grafika);
	}

	T Pole<T>(string meno)
	{
		return (T)typeof(Form1).GetField(meno, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
	}

	void Klikni(params int[] xy)
	{
		MethodInfo onMouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
		// Arguments are read as x,y pairs, so the count is expected to be even.
		for (int i = 0; i < xy.Length; i += 2)
			onMouseDown.Invoke(Pole<PictureBox>("pictureBox1"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, xy[i], xy[i + 1], 0) });
	}

	void Stlac(string tlacidlo)
	{
		Pole<Button>(tlacidlo).PerformClick();
	}

	void Farba(Color farba, int x, int y)
	{
		Assert.Equal(farba.ToArgb(), obraz.GetPixel(x, y).ToArgb());
	}

	[Fact]
	public void HranicaDrawsTheClosedBoundary()
	{
		Klikni(10, 10, 200, 10, 10, 200);
		Stlac("hranica");
		// (100,10) lies on the first edge and (10,100) on the closing edge from (10,200) back to
		// (10,10).
		Farba(Pole<Pen>("Pero1").Color, 100, 10);
		Farba(Pole<Pen>("Pero1").Color, 10, 100);
	}

	[Fact]
	public void VyplnFillsAConcavePolygonButNotItsNotch()
	{
		// Vertex (105,100) dips inward from the top edge and forms a notch. (105,50) sits inside
		// that notch and must stay white, while (105,150) below it is filled.
		Klikni(10, 10, 105, 100, 200, 10, 200, 200, 10, 200);
		Stlac("hranica");
		Stlac("vypln");
		Farba(Pole<Pen>("Pero2").Color, 105, 150);
		Farba(Pole<Pen>("Pero2").Color, 180, 50);
		Farba(Color.White, 105, 50);
		Farba(Color.White, 300, 300);
	}

	[Fact]
	public void WithoutThreeVerticesNeitherHranicaNorVyplnDraws()
	{
		string pokyn = Pole<Label>("label1").Text;
		// A single vertex is fewer than three, so both buttons should only change label1's text
		// and leave every pixel white.
		Klikni(10, 10);
		Stlac("hranica");
		Stlac("vypln");
		Assert.NotEqual(pokyn, Pole<Label>("label1").Text);
		for (int x = 0; x < obraz.Width; x++)
			for (int y = 0; y < obraz.Height; y++)
				Farba(Color.White, x, y);
	}

	[Fact]
	public void VymazWipesThePictureToWhite()
	{
		Klikni(10, 10, 200, 10, 10, 200);
		Stlac("hranica");
		Stlac("vymaz");
		Farba(Color.White, 100, 10);
	}

	[Fact]
	public void KoniecClosesTheForm()
	{
		Stlac("koniec");
		Assert.True(form.IsDisposed);
	}
}
