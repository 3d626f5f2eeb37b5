/*
 * Splits multi-frame GIF or TIFF files into one JPEG per frame. The output folder is picked first
 * and kept as Label1's text, which Button1_Click checks and then uses as the save directory.
 * f_count sums the frames of every selected file to set the total for a progress bar. That bar is
 * Label4's row of ● marks drawn over Label3's track of 50 ・ dots.
 */
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;

namespace WindowsApplication1
{
	public partial class Form1
	{

		/// <summary>
		/// Returns n ● marks, for example n = 3 gives "●●●"; any n below 1 gives an empty string.
		/// </summary>
		private string replecate(int n)
		{
			string a = "";
			int i;
			//'１回も表示しない時
			if (n < 1)
			{
				return "";
			}

			for (i = 1; i <= n; i++)
			{
				a = a + "●";
			}

			return a;
		}
		/// <summary>
		/// Opens each selected file, counts its frames along the first frame dimension and adds
		/// them up, so the result counts single-frame files too.
		/// </summary>
		private int f_count()
		{
			int j;
			string z1;
			int g;

			Graphics p_g = PictureBox1.CreateGraphics();
			int total = 0;

			for (j = 1; j <= OpenFileDialog1.FileNames.Length; j++)
			{
				z1 = OpenFileDialog1.FileNames[j - 1];
				Image p_sImage0 = Image.FromFile(z1);
				var fd = new FrameDimension(p_sImage0.FrameDimensionsList[0]);

				g = p_sImage0.GetFrameCount(fd);
				total = total + g;
				p_sImage0.Dispose();
			}

			p_g.Dispose();
			return total;
		}
		private void Button1_Click(object sender, EventArgs e)
		{

			DialogResult i;
			int l;
			int j, h;
			string z1;
			int wk;
			int m, k=0;

			Graphics p_g = PictureBox1.CreateGraphics();

			// This text is Label1's initial value, so it still shows until Button2 has chosen a
			// folder.
			if (Label1.Text == "（未設定)")
			{
				Interaction.MsgBox("出力先を指定してください。", MsgBoxStyle.OkOnly, null);
			}
			else
			{
				OpenFileDialog1.FileName = "";
				OpenFileDialog1.Filter = "マルチイメージﾌｧｲﾙ(*.gif,*.tif)|*.gif;*.tif|gifﾌｧｲﾙ(*.gif)|*.gif|tifﾌｧｲﾙ(*.tif)|*.tif";
				i = OpenFileDialog1.ShowDialog();
				if (i == DialogResult.Cancel)
				{
					p_g.Dispose();
					return;
				}

				wk = f_count();
				if (wk < 1)
				{
					Interaction.MsgBox("このファイルには展開する画像がありません。", MsgBoxStyle.OkOnly, null);
				}
				else
				{

					for (l = 1; l <= OpenFileDialog1.FileNames.Length; l++)
					{
						z1 = OpenFileDialog1.FileNames[l - 1];
						// The image that the previous file left shown is released before the next one replaces it.
						PictureBox1.Image?.Dispose();
						PictureBox1.Image = null;
						Image p_sImage0 = Image.FromFile(z1);
						var fd = new FrameDimension(p_sImage0.FrameDimensionsList[0]);

						m = p_sImage0.GetFrameCount(fd);

						for (j = 0; j <= m - 1; j++)
						{
							k = k + 1;
							// A single-frame file is only shown, not saved, but k still counted
							// its frame.
							if (m == 1)
							{
								PictureBox1.Image = p_sImage0;
							}
							else
							{
								p_sImage0.SelectActiveFrame(fd, j);
								p_g.DrawImage(p_sImage0, 0, 0, p_sImage0.Width, p_sImage0.Height);

								PictureBox1.Image = p_sImage0;

								// Str puts a leading space before positive numbers, hence the
								// trims; frame j = 0 of a.tif saves as "1-a.jpg".
								PictureBox1.Image.Save(Label1.Text + Path.DirectorySeparatorChar + Strings.RTrim(Strings.LTrim(Conversion.Str(j + 1))) + "-" + Path.GetFileNameWithoutExtension(z1) + ".jpg", ImageFormat.Jpeg);
								// For example, with wk = 4 and k = 2, h = 25 of the 50 marks.
								h = (int)Math.Round(50.0 * k / wk);
								Label4.Text = replecate(h);
								Application.DoEvents();

							}
						}
					}

					Interaction.MsgBox("完了しました。", MsgBoxStyle.OkOnly, null);
					Label4.Text = "";
				}
			}
			p_g.Dispose();

		}

		private void OpenFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			DialogResult i = FolderBrowserDialog1.ShowDialog();
			if (i == DialogResult.Cancel)
			{
			}
			else
			{
				Label1.Text = FolderBrowserDialog1.SelectedPath;
				// If the user declines creation, Label1 still holds the missing path.
				if (Directory.Exists(Label1.Text))
				{
					return;
				}
				if (Interaction.MsgBox("[ " + Label1.Text + " ]はありません。作成しますか？(y/n)", MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
				{
					Directory.CreateDirectory(Label1.Text);
				}
			}
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			Label3.Text = "";
			string f = "";
			for (short i = 1; i <= 50; i++)
			{
				f = f + "・";
			}
			Label3.Text = f;
			// Stacking Label4 on Label3 lets the growing ● run cover the dot track.
			Label4.Left = Label3.Left;
			Label4.Top = Label3.Top;
		}

		[MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
		private void Button3_Click(object sender, EventArgs e)
		{
			Close();
			Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
		}

	}

}
