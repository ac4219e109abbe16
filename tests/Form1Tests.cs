using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

//ホットキーとマウスは X の画面で一つなので、テストは順に行う
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace clickTest.Tests
{
	public class Form1Tests
	{
		//xdotool でキーとマウスを操作する
		static string Xdotool(string args)
		{
			using (Process p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true }))
			{
				string output = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				return output;
			}
		}

		//条件が満たされるまで(最長10秒)メッセージを処理する
		static void Pump(Func<bool> done)
		{
			Stopwatch sw = Stopwatch.StartNew();
			while (!done() && sw.ElapsedMilliseconds < 10000)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			Assert.True(done());
		}

		static void Wait(int msec)
		{
			Stopwatch sw = Stopwatch.StartNew();
			Pump(() => sw.ElapsedMilliseconds >= msec);
		}

		//Main と同じく Form1 を作って表示し、終わったら閉じる
		static void WithForm(Action<Form1> test)
		{
			Form1 form = new Form1();
			form.Show();
			Application.DoEvents();
			try
			{
				test(form);
			}
			finally
			{
				form.Close();
				Application.DoEvents();
			}
		}

		[Fact]
		public void Start_ShowsTitleIconAndInterval()
		{
			WithForm(form =>
			{
				Assert.True(form.Visible);
				Assert.Equal("ClickTest マウス操作支援 Ver1.20", form.Text);
				Assert.Equal(1, form.Icon.Width);
				Assert.Equal("40msec", form.lblSaiseiTime.Text);
			});
		}

		[Fact]
		public void Slider_SetsIntervalLabel()
		{
			WithForm(form =>
			{
				form.TrackBar2.Value = 120;
				Assert.Equal("120msec", form.lblSaiseiTime.Text);
			});
		}

		[Fact]
		public void ModeButtons_StopTimersAndSetStatus()
		{
			WithForm(form =>
			{
				form.Timer1.Enabled = true;
				form.optPlay.Checked = true;
				Assert.False(form.Timer1.Enabled);
				Assert.Equal("再生停止中", form.lblStatus.Text);
				Assert.Equal(Color.Blue, form.lblStatus.ForeColor);

				form.Timer2.Enabled = true;
				form.optRec.Checked = true;
				Assert.False(form.Timer2.Enabled);
				Assert.Equal("記録停止中", form.lblStatus.Text);
				Assert.Equal(Color.Red, form.lblStatus.ForeColor);
			});
		}

		[Fact]
		public void EndButton_EndsProgram()
		{
			Point center = Point.Empty;
			WithForm(form => center = new Point(form.btn.Left + form.btn.Width / 2, form.btn.Top + form.btn.Height / 2));

			using (Process app = Process.Start("mono", "\"" + typeof(Form1).Assembly.Location + "\""))
			{
				string window = Xdotool("search --sync --onlyvisible --name ^ClickTest").Trim();
				Xdotool("mousemove --window " + window + " " + center.X + " " + center.Y + " click 1");
				bool ended = app.WaitForExit(10000);
				if (!ended)
				{
					app.Kill();
				}
				Assert.True(ended);
			}
		}

		[Fact]
		public void Escape_RecordsPointerAndButton_ThenReplaysThem()
		{
			WithForm(form =>
			{
				Point p1 = form.lblStatus.PointToScreen(new Point(5, 5));
				Point p2 = form.lblStatus.PointToScreen(new Point(60, 20));
				Xdotool("mousemove " + p1.X + " " + p1.Y + " key Escape");
				Pump(() => form.TextBox1.Text == "記録開始\r\n");
				Wait(200);
				Xdotool("mousedown 1");
				Wait(200);
				Xdotool("mousemove " + p2.X + " " + p2.Y);
				Wait(200);
				Xdotool("mouseup 1");
				Wait(200);
				Xdotool("key Escape");
				Pump(() => form.TextBox1.Text.StartsWith("記録停止"));
				Assert.True(int.Parse(form.lblKoma.Text) > 10);
				Assert.Equal(p2.X.ToString(), form.txtMouseX.Text);

				//再生モードの Escape で2回繰り返して再生する
				int presses = 0;
				form.lblStatus.MouseDown += (sender, e) => presses++;
				Xdotool("mousemove 0 0");
				form.optPlay.Checked = true;
				form.NumericUpDown1.Value = 2;
				Xdotool("key Escape");
				Pump(() => form.lblStatus.Text == "再生中");
				Pump(() => form.Button1.Text == "再生");
				string played = "再生中 X:" + p2.X + " Y:" + p2.Y + " 左ボタンを離す\r\n再生中 X:" + p1.X + " Y:" + p1.Y + " 左ボタンを押す\r\n";
				Assert.Equal(played + "2回目再生中\r\n" + played + "再生開始\r\n記録停止\r\n記録開始\r\n", form.TextBox1.Text);
				Assert.Equal(p2, Cursor.Position);
				Assert.Equal(2, presses);
			});
		}

		[Fact]
		public void SlotHotKeys_PlayTheirFile_EmptySlotDoesNothing()
		{
			string path = Path.GetTempFileName();
			Form1.SaveToBinaryFile(new clsSerialize(new[] { 10, 20 }, new[] { 30, 40 }, new[] { 0, 0 }, 2), path);
			WithForm(form =>
			{
				form.txtSlot2.Text = path;
				Xdotool("key Home key Prior");
				Pump(() => form.lblKoma.Text == "2");
				Assert.Equal("再生開始\r\n再生停止\r\n", form.TextBox1.Text);
				Pump(() => form.Button1.Text == "再生");
				Assert.Equal(new Point(20, 40), Cursor.Position);
			});
			File.Delete(path);
		}

		[Fact]
		public void RecordingFile_KeepsRecording_RefusesOtherTypes()
		{
			string path = Path.GetTempFileName();
			Form1.SaveToBinaryFile(new clsSerialize(new[] { 1, 2, 3 }, new[] { 4, 5, 6 }, new[] { 0, 1, 0 }, 3), path);
			clsSerialize data = (clsSerialize)Form1.LoadFromBinaryFile(path);
			Assert.Equal(new[] { 1, 2, 3 }, data.CursolX);
			Assert.Equal(new[] { 4, 5, 6 }, data.CursolY);
			Assert.Equal(new[] { 0, 1, 0 }, data.CursolBtn);
			Assert.Equal(3, data.RecCnt);

			Form1.SaveToBinaryFile(new ArrayList(), path);
			Assert.Throws<SerializationException>(() => Form1.LoadFromBinaryFile(path));
			File.Delete(path);
		}
	}
}
