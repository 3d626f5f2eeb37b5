using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication1.Tests
{
	// Drives the shown Form1 in-process: its buttons are clicked and the dialogs they open are answered.
	public class Form1Tests : IDisposable
	{
		readonly Form1 form = new Form1();
		readonly string work = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		readonly string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

		public Form1Tests()
		{
			Directory.CreateDirectory(work);
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
			// Lets Mono take the window off the display.
			Application.DoEvents();
			Directory.Delete(work, true);
		}

		// Clicks the button and answers each dialog it opens, in turn, with the dialog's button whose text is
		// the next answer; before "Open", the file names are typed into the file dialog. Returns the texts of
		// the message boxes, and of any dialog that no answer was left for (that one is cancelled).
		List<string> Answer(Button button, string files, params string[] answers)
		{
			var left = new Queue<string>(answers);
			var shown = new List<string>();
			Form last = null;
			using (var timer = new Timer { Interval = 100 })
			{
				timer.Tick += (sender, e) =>
				{
					var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f != last && f.Visible);
					if (dialog == null)
					{
						return;
					}
					last = dialog;
					if (left.Count == 0)
					{
						shown.Add("unexpected: " + dialog.Text);
						dialog.DialogResult = DialogResult.Cancel;
						return;
					}
					var text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					if (text != null)
					{
						shown.Add((string)text.GetValue(dialog));
					}
					var answer = left.Dequeue();
					var controls = Controls(dialog).ToList();
					if (answer == "Open")
					{
						controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = files;
					}
					// Clicked once this Tick is over, so that the next dialog that the click opens gets its own.
					dialog.BeginInvoke((Action)controls.OfType<Button>().First(b => b.Text == answer).PerformClick);
				};
				timer.Start();
				button.PerformClick();
			}
			Assert.Empty(left);
			return shown;
		}

		static IEnumerable<Control> Controls(Control parent)
		{
			return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
		}

		// The file dialog's name box takes quoted names; whole paths keep them apart from the folder it opens in.
		string Quoted(params string[] names)
		{
			return string.Join(" ", names.Select(n => "\"" + Path.Combine(data, n) + "\""));
		}

		string ChooseOutput()
		{
			var output = Directory.CreateDirectory(Path.Combine(work, "out")).FullName;
			form.FolderBrowserDialog1.SelectedPath = output;
			Assert.Empty(Answer(form.Button2, null, "OK"));
			return output;
		}

		[Fact]
		public void StartShowsTheGreyTrackWithTheProgressOnIt()
		{
			Assert.Equal(new string('・', 50), form.Label3.Text);
			Assert.Equal(form.Label3.Location, form.Label4.Location);
		}

		[Fact]
		public void OutputFolderOffersToCreateAMissingOne()
		{
			var output = Path.Combine(work, "out");
			var question = "[ " + output + " ]はありません。作成しますか？(y/n)";
			form.FolderBrowserDialog1.SelectedPath = output;
			Assert.Equal(new[] { question }, Answer(form.Button2, null, "OK", "No"));
			Assert.False(Directory.Exists(output));
			Assert.Equal(new[] { question }, Answer(form.Button2, null, "OK", "Yes"));
			Assert.True(Directory.Exists(output));
			Assert.Equal(output, form.Label1.Text);
			Assert.Empty(Answer(form.Button2, null, "OK"));
		}

		[Fact]
		public void OutputFolderCancelLeavesItUnset()
		{
			form.FolderBrowserDialog1.SelectedPath = work;
			Assert.Empty(Answer(form.Button2, null, "Cancel"));
			Assert.Equal("（未設定)", form.Label1.Text);
		}

		[Fact]
		public void InputFilesSplitEveryFrameIntoTheOutputFolder()
		{
			var output = ChooseOutput();
			var progress = new List<string>();
			var shown = new List<Image>();
			form.Label4.TextChanged += (sender, e) =>
			{
				progress.Add(form.Label4.Text);
				shown.Add(form.PictureBox1.Image);
			};
			Assert.Equal(new[] { "完了しました。" }, Answer(form.Button1, Quoted("scan.tif", "anim.gif"), "Open", "OK"));
			Assert.Equal(new[] { 10, 20, 30, 40, 50 }.Select(n => new string('●', n)).Concat(new[] { "" }), progress);
			var expected = new Dictionary<string, Color>
			{
				{ "1-anim.jpg", Color.Yellow }, { "1-scan.jpg", Color.Red }, { "2-anim.jpg", Color.Blue },
				{ "2-scan.jpg", Color.Lime }, { "3-scan.jpg", Color.Blue },
			};
			Assert.Equal(expected.Keys, Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
			foreach (var frame in expected)
			{
				using (var jpeg = new Bitmap(Path.Combine(output, frame.Key)))
				{
					var pixel = jpeg.GetPixel(1, 1);
					Assert.True(Math.Abs(pixel.R - frame.Value.R) + Math.Abs(pixel.G - frame.Value.G) + Math.Abs(pixel.B - frame.Value.B) < 90, frame.Key + " is " + pixel);
				}
			}
			// The image of scan.tif is released once anim.gif replaces it; a released image has no size.
			Assert.Throws<ArgumentException>(() => shown[0].Width);
			Assert.Same(form.PictureBox1.Image, shown[3]);
			Assert.Equal(4, form.PictureBox1.Image.Width);

			// A single-frame file is counted but not saved.
			Assert.Equal(new[] { "完了しました。" }, Answer(form.Button1, Quoted("single.gif"), "Open", "OK"));
			Assert.Equal(5, Directory.GetFiles(output).Length);
		}

		[Fact]
		public void InputFilesNeedAnOutputFolderFirst()
		{
			Assert.Equal(new[] { "出力先を指定してください。" }, Answer(form.Button1, null, "OK"));
		}

		[Fact]
		public void InputFilesCancelWritesNothing()
		{
			var output = ChooseOutput();
			Assert.Empty(Answer(form.Button1, null, "Cancel"));
			Assert.Empty(Directory.GetFiles(output));
		}
	}
}
