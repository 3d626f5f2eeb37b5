using System;
using System.Collections.Generic;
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
		// the next answer. Returns the texts of the message boxes, and of any dialog that no answer was left
		// for (that one is cancelled).
		List<string> Answer(Button button, params string[] answers)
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
			Assert.Equal(new[] { question }, Answer(form.Button2, "OK", "No"));
			Assert.False(Directory.Exists(output));
			Assert.Equal(new[] { question }, Answer(form.Button2, "OK", "Yes"));
			Assert.True(Directory.Exists(output));
			Assert.Equal(output, form.Label1.Text);
			Assert.Empty(Answer(form.Button2, "OK"));
		}

		[Fact]
		public void OutputFolderCancelLeavesItUnset()
		{
			form.FolderBrowserDialog1.SelectedPath = work;
			Assert.Empty(Answer(form.Button2, "Cancel"));
			Assert.Equal("（未設定)", form.Label1.Text);
		}
	}
}
