using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace WindowsApplication1.Tests
{
	// Starts the built program as a user does, under Mono, and closes it with 閉じる.
	public class StartTests
	{
		static string Run(string file, string arguments)
		{
			using (var process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
			{
				var output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return output.Trim();
			}
		}

		[Fact]
		public void StartsAndClosesWithItsCloseButton()
		{
			using (var program = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WindowsApplication1.exe") + "\"") { UseShellExecute = false }))
			{
				try
				{
					// Its title is "tif , gif などのマルチイメージファイルを分解し jpg として保存"; xdotool reads the
					// window's Latin-1 name, so only the ASCII parts of the title are matched.
					var window = Run("timeout", "60 xdotool search --sync --onlyvisible --name \"^tif , gif .* jpg \"");
					Assert.NotEqual("", window);
					// With no window manager, two Tabs from the first button reach 閉じる.
					Run("xdotool", "windowfocus --sync " + window.Split('\n')[0] + " key Tab Tab Return");
					Assert.True(program.WaitForExit(30000));
					Assert.Equal(0, program.ExitCode);
				}
				finally
				{
					if (!program.HasExited)
					{
						program.Kill();
					}
				}
			}
		}
	}
}
