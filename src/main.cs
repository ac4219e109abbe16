using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
 //******************************************************************************
 //マウスクリック記録・再生テスト
 //******************************************************************************

namespace clickTest
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Form1 : System.Windows.Forms.Form
	{
		[DllImport("USER32.DLL", CharSet = CharSet.Unicode)]
		private static extern void mouse_event(int dwFlags, int dx, int dy, int cButtons, int dwExtraInfo);
		[DllImport("user32", EntryPoint = "RegisterHotKey")]
		private static extern int RegisterHotKey(IntPtr hWnd, int id, int fsModifier, int vk);
		[DllImport("user32", EntryPoint = "UnregisterHotKey")]
		private static extern int UnregisterHotKey(IntPtr hWnd, int id);
		private const int MOUSEEVENTF_LEFTUP = 0x4;
		private const int MOUSEEVENTF_LEFTDOWN = 0x2;
		private const int MOUSEEVENTF_RIGHTUP = 0x10;
		private const int MOUSEEVENTF_RIGHTDOWN = 0x8;
		private const int WM_HOTKEY = 0x312;
		
		//マウスの座標
		private int[] intCursolX;
		private int[] intCursolY;
		private int[] intCursolBtn;
		
		
		//記録する状態数
		private int g_intRecCnt;
		
		
		//再生時状態数
		private int g_intPlayCnt;
		//再生回数
		private int g_intPlayLoopCnt;
		private int intPlayCursolX;
		private int intPlayCursolY;
		private int intPlayCursolBtn;
		
		public Form1()
		{
			Closing += Form1_Closing;
			Load += Form1_Load;
			
			g_intRecCnt = 0;
			g_intPlayCnt = 0;
			g_intPlayLoopCnt = 0;
			
			// ホットキー
			intChgMode = 0;
			id  = 1025;
			id1 = 1026;
			id2 = 1027;
			id3 = 1028;
			id4 = 1029;
			InitializeComponent();
		}

		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}
		
		//Form は、コンポーネントの一覧に後処理を行うために dispose をオーバーライドします。
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		
		//Windows フォーム デザイナで必要です。
		private System.ComponentModel.IContainer components;

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.Button1 = new System.Windows.Forms.Button();
			this.txtMouseX = new System.Windows.Forms.TextBox();
			this.txtMouseY = new System.Windows.Forms.TextBox();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.Timer2 = new System.Windows.Forms.Timer(this.components);
			this.lblKoma = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.NumericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.Label4 = new System.Windows.Forms.Label();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.btn = new System.Windows.Forms.Button();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.grpHotKey = new System.Windows.Forms.GroupBox();
			this.optPlay = new System.Windows.Forms.RadioButton();
			this.optRec = new System.Windows.Forms.RadioButton();
			this.TrackBar2 = new System.Windows.Forms.TrackBar();
			this.Label7 = new System.Windows.Forms.Label();
			this.lblSaiseiTime = new System.Windows.Forms.Label();
			this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
			this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
			this.menuEnd = new System.Windows.Forms.ToolStripMenuItem();
			this.lblStatus = new System.Windows.Forms.Label();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.btnSlotfile4 = new System.Windows.Forms.Button();
			this.Label10 = new System.Windows.Forms.Label();
			this.txtSlot4 = new System.Windows.Forms.TextBox();
			this.btnSlotfile3 = new System.Windows.Forms.Button();
			this.Label9 = new System.Windows.Forms.Label();
			this.txtSlot3 = new System.Windows.Forms.TextBox();
			this.btnSlotfile2 = new System.Windows.Forms.Button();
			this.Label8 = new System.Windows.Forms.Label();
			this.txtSlot2 = new System.Windows.Forms.TextBox();
			this.btnSlotfile1 = new System.Windows.Forms.Button();
			this.Label6 = new System.Windows.Forms.Label();
			this.txtSlot1 = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.NumericUpDown1)).BeginInit();
			this.GroupBox2.SuspendLayout();
			this.GroupBox3.SuspendLayout();
			this.grpHotKey.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TrackBar2)).BeginInit();
			this.MenuStrip1.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			// Button1
			//
			this.Button1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.Button1.Location = new System.Drawing.Point(163, 18);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(86, 27);
			this.Button1.TabIndex = 0;
			this.Button1.Text = "再生";
			this.Button1.UseVisualStyleBackColor = true;
			//
			// txtMouseX
			//
			this.txtMouseX.Enabled = false;
			this.txtMouseX.Location = new System.Drawing.Point(363, 103);
			this.txtMouseX.Name = "txtMouseX";
			this.txtMouseX.Size = new System.Drawing.Size(44, 19);
			this.txtMouseX.TabIndex = 1;
			//
			// txtMouseY
			//
			this.txtMouseY.Enabled = false;
			this.txtMouseY.Location = new System.Drawing.Point(413, 103);
			this.txtMouseY.Name = "txtMouseY";
			this.txtMouseY.Size = new System.Drawing.Size(45, 19);
			this.txtMouseY.TabIndex = 2;
			//
			// lblKoma
			//
			this.lblKoma.AutoSize = true;
			this.lblKoma.Location = new System.Drawing.Point(143, 17);
			this.lblKoma.Name = "lblKoma";
			this.lblKoma.Size = new System.Drawing.Size(11, 12);
			this.lblKoma.TabIndex = 14;
			this.lblKoma.Text = "0";
			this.lblKoma.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			// Label5
			//
			this.Label5.AutoSize = true;
			this.Label5.Location = new System.Drawing.Point(22, 17);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(58, 12);
			this.Label5.TabIndex = 13;
			this.Label5.Text = "記録こま数";
			//
			// NumericUpDown1
			//
			this.NumericUpDown1.Location = new System.Drawing.Point(85, 23);
			this.NumericUpDown1.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.NumericUpDown1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.NumericUpDown1.Name = "NumericUpDown1";
			this.NumericUpDown1.Size = new System.Drawing.Size(72, 19);
			this.NumericUpDown1.TabIndex = 15;
			this.NumericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.NumericUpDown1.Value = new decimal(new int[] { 1, 0, 0, 0 });
			//
			// Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(21, 25);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(58, 12);
			this.Label4.TabIndex = 16;
			this.Label4.Text = "繰り返し数";
			//
			// GroupBox2
			//
			this.GroupBox2.Controls.Add(this.Button1);
			this.GroupBox2.Controls.Add(this.NumericUpDown1);
			this.GroupBox2.Controls.Add(this.Label4);
			this.GroupBox2.Location = new System.Drawing.Point(12, 157);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(262, 51);
			this.GroupBox2.TabIndex = 17;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "再生";
			//
			// Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(304, 107);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(53, 12);
			this.Label3.TabIndex = 11;
			this.Label3.Text = "現在位置";
			//
			// GroupBox3
			//
			this.GroupBox3.Controls.Add(this.lblKoma);
			this.GroupBox3.Controls.Add(this.Label5);
			this.GroupBox3.Location = new System.Drawing.Point(12, 109);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new System.Drawing.Size(260, 42);
			this.GroupBox3.TabIndex = 18;
			this.GroupBox3.TabStop = false;
			this.GroupBox3.Text = "記録";
			//
			// Label2
			//
			this.Label2.AutoEllipsis = true;
			this.Label2.AutoSize = true;
			this.Label2.ForeColor = System.Drawing.Color.Black;
			this.Label2.Location = new System.Drawing.Point(22, 15);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(149, 12);
			this.Label2.TabIndex = 22;
			this.Label2.Text = "ESCで開始、停止を行うモード";
			//
			// btn
			//
			this.btn.Location = new System.Drawing.Point(395, 385);
			this.btn.Name = "btn";
			this.btn.Size = new System.Drawing.Size(111, 30);
			this.btn.TabIndex = 19;
			this.btn.Text = "終了";
			this.btn.UseVisualStyleBackColor = true;
			//
			// TextBox1
			//
			this.TextBox1.BackColor = System.Drawing.Color.Wheat;
			this.TextBox1.Location = new System.Drawing.Point(284, 136);
			this.TextBox1.Multiline = true;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBox1.Size = new System.Drawing.Size(222, 99);
			this.TextBox1.TabIndex = 20;
			//
			// Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(282, 121);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(23, 12);
			this.Label1.TabIndex = 21;
			this.Label1.Text = "ログ";
			//
			// grpHotKey
			//
			this.grpHotKey.Controls.Add(this.Label2);
			this.grpHotKey.Controls.Add(this.optPlay);
			this.grpHotKey.Controls.Add(this.optRec);
			this.grpHotKey.Location = new System.Drawing.Point(12, 39);
			this.grpHotKey.Name = "grpHotKey";
			this.grpHotKey.Size = new System.Drawing.Size(211, 61);
			this.grpHotKey.TabIndex = 22;
			this.grpHotKey.TabStop = false;
			this.grpHotKey.Text = "ホットキー";
			//
			// optPlay
			//
			this.optPlay.AutoSize = true;
			this.optPlay.Location = new System.Drawing.Point(91, 30);
			this.optPlay.Name = "optPlay";
			this.optPlay.Size = new System.Drawing.Size(47, 16);
			this.optPlay.TabIndex = 1;
			this.optPlay.Text = "再生";
			this.optPlay.UseVisualStyleBackColor = true;
			//
			// optRec
			//
			this.optRec.AutoSize = true;
			this.optRec.Checked = true;
			this.optRec.Location = new System.Drawing.Point(24, 30);
			this.optRec.Name = "optRec";
			this.optRec.Size = new System.Drawing.Size(47, 16);
			this.optRec.TabIndex = 0;
			this.optRec.TabStop = true;
			this.optRec.Text = "記録";
			this.optRec.UseVisualStyleBackColor = true;
			//
			// TrackBar2
			//
			this.TrackBar2.Location = new System.Drawing.Point(70, 214);
			this.TrackBar2.Maximum = 500;
			this.TrackBar2.Minimum = 5;
			this.TrackBar2.Name = "TrackBar2";
			this.TrackBar2.Size = new System.Drawing.Size(202, 45);
			this.TrackBar2.TabIndex = 25;
			this.TrackBar2.TickFrequency = 50;
			this.TrackBar2.Value = 40;
			//
			// Label7
			//
			this.Label7.AutoSize = true;
			this.Label7.Location = new System.Drawing.Point(12, 222);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(53, 12);
			this.Label7.TabIndex = 26;
			this.Label7.Text = "再生間隔";
			//
			// lblSaiseiTime
			//
			this.lblSaiseiTime.AutoSize = true;
			this.lblSaiseiTime.Location = new System.Drawing.Point(231, 234);
			this.lblSaiseiTime.Name = "lblSaiseiTime";
			this.lblSaiseiTime.Size = new System.Drawing.Size(52, 12);
			this.lblSaiseiTime.TabIndex = 27;
			this.lblSaiseiTime.Text = "     msec";
			//
			// MenuStrip1
			//
			this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ファイルFToolStripMenuItem });
			this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip1.Name = "MenuStrip1";
			this.MenuStrip1.Size = new System.Drawing.Size(514, 26);
			this.MenuStrip1.TabIndex = 28;
			this.MenuStrip1.Text = "MenuStrip1";
			//
			// ファイルFToolStripMenuItem
			//
			this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuOpen, this.menuSave, this.menuEnd });
			this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
			this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
			this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
			//
			// menuOpen
			//
			this.menuOpen.Name = "menuOpen";
			this.menuOpen.Size = new System.Drawing.Size(119, 22);
			this.menuOpen.Text = "開く(&O)";
			//
			// menuSave
			//
			this.menuSave.Name = "menuSave";
			this.menuSave.Size = new System.Drawing.Size(119, 22);
			this.menuSave.Text = "保存(&S)";
			//
			// menuEnd
			//
			this.menuEnd.Name = "menuEnd";
			this.menuEnd.Size = new System.Drawing.Size(119, 22);
			this.menuEnd.Text = "終了(&C)";
			//
			// lblStatus
			//
			this.lblStatus.Font = new System.Drawing.Font("ＭＳ ゴシック", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblStatus.ForeColor = System.Drawing.Color.Red;
			this.lblStatus.Location = new System.Drawing.Point(288, 53);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(204, 47);
			this.lblStatus.TabIndex = 29;
			this.lblStatus.Text = "記録停止中";
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// GroupBox1
			//
			this.GroupBox1.Controls.Add(this.btnSlotfile4);
			this.GroupBox1.Controls.Add(this.Label10);
			this.GroupBox1.Controls.Add(this.txtSlot4);
			this.GroupBox1.Controls.Add(this.btnSlotfile3);
			this.GroupBox1.Controls.Add(this.Label9);
			this.GroupBox1.Controls.Add(this.txtSlot3);
			this.GroupBox1.Controls.Add(this.btnSlotfile2);
			this.GroupBox1.Controls.Add(this.Label8);
			this.GroupBox1.Controls.Add(this.txtSlot2);
			this.GroupBox1.Controls.Add(this.btnSlotfile1);
			this.GroupBox1.Controls.Add(this.Label6);
			this.GroupBox1.Controls.Add(this.txtSlot1);
			this.GroupBox1.Location = new System.Drawing.Point(12, 249);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(494, 130);
			this.GroupBox1.TabIndex = 31;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "再生スロット(保存したファイルを指定できます)";
			//
			// btnSlotfile4
			//
			this.btnSlotfile4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.btnSlotfile4.Location = new System.Drawing.Point(401, 94);
			this.btnSlotfile4.Name = "btnSlotfile4";
			this.btnSlotfile4.Size = new System.Drawing.Size(86, 22);
			this.btnSlotfile4.TabIndex = 23;
			this.btnSlotfile4.Text = "選択";
			this.btnSlotfile4.UseVisualStyleBackColor = true;
			//
			// Label10
			//
			this.Label10.AutoSize = true;
			this.Label10.Location = new System.Drawing.Point(22, 96);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(73, 12);
			this.Label10.TabIndex = 22;
			this.Label10.Text = "スロット４(End)";
			//
			// txtSlot4
			//
			this.txtSlot4.Location = new System.Drawing.Point(112, 94);
			this.txtSlot4.Name = "txtSlot4";
			this.txtSlot4.ReadOnly = true;
			this.txtSlot4.Size = new System.Drawing.Size(283, 19);
			this.txtSlot4.TabIndex = 21;
			this.txtSlot4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// btnSlotfile3
			//
			this.btnSlotfile3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.btnSlotfile3.Location = new System.Drawing.Point(401, 69);
			this.btnSlotfile3.Name = "btnSlotfile3";
			this.btnSlotfile3.Size = new System.Drawing.Size(86, 22);
			this.btnSlotfile3.TabIndex = 20;
			this.btnSlotfile3.Text = "選択";
			this.btnSlotfile3.UseVisualStyleBackColor = true;
			//
			// Label9
			//
			this.Label9.AutoSize = true;
			this.Label9.Location = new System.Drawing.Point(22, 71);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(81, 12);
			this.Label9.TabIndex = 19;
			this.Label9.Text = "スロット３(PgDn)";
			//
			// txtSlot3
			//
			this.txtSlot3.Location = new System.Drawing.Point(112, 69);
			this.txtSlot3.Name = "txtSlot3";
			this.txtSlot3.ReadOnly = true;
			this.txtSlot3.Size = new System.Drawing.Size(283, 19);
			this.txtSlot3.TabIndex = 18;
			this.txtSlot3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// btnSlotfile2
			//
			this.btnSlotfile2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.btnSlotfile2.Location = new System.Drawing.Point(401, 44);
			this.btnSlotfile2.Name = "btnSlotfile2";
			this.btnSlotfile2.Size = new System.Drawing.Size(86, 22);
			this.btnSlotfile2.TabIndex = 17;
			this.btnSlotfile2.Text = "選択";
			this.btnSlotfile2.UseVisualStyleBackColor = true;
			//
			// Label8
			//
			this.Label8.AutoSize = true;
			this.Label8.Location = new System.Drawing.Point(22, 47);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(81, 12);
			this.Label8.TabIndex = 16;
			this.Label8.Text = "スロット２(PgUp)";
			//
			// txtSlot2
			//
			this.txtSlot2.Location = new System.Drawing.Point(112, 44);
			this.txtSlot2.Name = "txtSlot2";
			this.txtSlot2.ReadOnly = true;
			this.txtSlot2.Size = new System.Drawing.Size(283, 19);
			this.txtSlot2.TabIndex = 15;
			this.txtSlot2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// btnSlotfile1
			//
			this.btnSlotfile1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.btnSlotfile1.Location = new System.Drawing.Point(401, 19);
			this.btnSlotfile1.Name = "btnSlotfile1";
			this.btnSlotfile1.Size = new System.Drawing.Size(86, 22);
			this.btnSlotfile1.TabIndex = 14;
			this.btnSlotfile1.Text = "選択";
			this.btnSlotfile1.UseVisualStyleBackColor = true;
			//
			// Label6
			//
			this.Label6.AutoSize = true;
			this.Label6.Location = new System.Drawing.Point(22, 22);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(90, 12);
			this.Label6.TabIndex = 13;
			this.Label6.Text = "スロット１（HOME）";
			//
			// txtSlot1
			//
			this.txtSlot1.Location = new System.Drawing.Point(112, 19);
			this.txtSlot1.Name = "txtSlot1";
			this.txtSlot1.ReadOnly = true;
			this.txtSlot1.Size = new System.Drawing.Size(283, 19);
			this.txtSlot1.TabIndex = 12;
			this.txtSlot1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// Form1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(514, 423);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.lblSaiseiTime);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.TrackBar2);
			this.Controls.Add(this.grpHotKey);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.btn);
			this.Controls.Add(this.GroupBox2);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.txtMouseY);
			this.Controls.Add(this.txtMouseX);
			this.Controls.Add(this.GroupBox3);
			this.Controls.Add(this.MenuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.MenuStrip1;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Text = "ClickTest マウス操作支援 Ver1.20";
			((System.ComponentModel.ISupportInitialize)(this.NumericUpDown1)).EndInit();
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox2.PerformLayout();
			this.GroupBox3.ResumeLayout(false);
			this.GroupBox3.PerformLayout();
			this.grpHotKey.ResumeLayout(false);
			this.grpHotKey.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TrackBar2)).EndInit();
			this.MenuStrip1.ResumeLayout(false);
			this.MenuStrip1.PerformLayout();
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button _Button1;
		
		internal virtual System.Windows.Forms.Button Button1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Button1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = Button1_Click;
				if (_Button1 != null)
				{
					_Button1.Click -= obj;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += obj;
				}
			}
		}
		
		private System.Windows.Forms.TextBox _txtMouseX;
		
		internal virtual System.Windows.Forms.TextBox txtMouseX
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _txtMouseX;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtMouseX = value;
			}
		}
		
		private System.Windows.Forms.TextBox _txtMouseY;
		
		internal virtual System.Windows.Forms.TextBox txtMouseY
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _txtMouseY;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtMouseY = value;
			}
		}
		
		private System.Windows.Forms.Timer _Timer1;
		
		internal virtual System.Windows.Forms.Timer Timer1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Timer1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = Timer1_Tick;
				if (_Timer1 != null)
				{
					_Timer1.Tick -= obj;
				}
				_Timer1 = value;
				if (_Timer1 != null)
				{
					_Timer1.Tick += obj;
				}
			}
		}
		
		private System.Windows.Forms.Timer _Timer2;
		
		internal virtual System.Windows.Forms.Timer Timer2
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Timer2;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = Timer2_Tick;
				if (_Timer2 != null)
				{
					_Timer2.Tick -= obj;
				}
				_Timer2 = value;
				if (_Timer2 != null)
				{
					_Timer2.Tick += obj;
				}
			}
		}
		
		private System.Windows.Forms.Label _lblKoma;
		
		internal virtual System.Windows.Forms.Label lblKoma
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lblKoma;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblKoma = value;
			}
		}
		
		private System.Windows.Forms.Label _Label5;
		
		internal virtual System.Windows.Forms.Label Label5
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label5;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label5 = value;
			}
		}
		
		private System.Windows.Forms.NumericUpDown _NumericUpDown1;
		
		internal virtual System.Windows.Forms.NumericUpDown NumericUpDown1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _NumericUpDown1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_NumericUpDown1 = value;
			}
		}
		
		private System.Windows.Forms.Label _Label4;
		
		internal virtual System.Windows.Forms.Label Label4
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label4;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label4 = value;
			}
		}
		
		private System.Windows.Forms.GroupBox _GroupBox2;
		
		internal virtual System.Windows.Forms.GroupBox GroupBox2
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _GroupBox2;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox2 = value;
			}
		}
		
		private System.Windows.Forms.Label _Label3;
		
		internal virtual System.Windows.Forms.Label Label3
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label3;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label3 = value;
			}
		}
		
		private System.Windows.Forms.GroupBox _GroupBox3;
		
		internal virtual System.Windows.Forms.GroupBox GroupBox3
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _GroupBox3;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox3 = value;
			}
		}
		
		private System.Windows.Forms.Button _btn;
		
		internal virtual System.Windows.Forms.Button btn
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _btn;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = btn_Click;
				if (_btn != null)
				{
					_btn.Click -= obj;
				}
				_btn = value;
				if (_btn != null)
				{
					_btn.Click += obj;
				}
			}
		}
		
		private System.Windows.Forms.TextBox _TextBox1;
		
		internal virtual System.Windows.Forms.TextBox TextBox1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TextBox1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox1 = value;
			}
		}
		
		private System.Windows.Forms.Label _Label1;
		
		internal virtual System.Windows.Forms.Label Label1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}
		
		private System.Windows.Forms.Label _Label2;
		
		internal virtual System.Windows.Forms.Label Label2
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label2;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label2 = value;
			}
		}
		
		private System.Windows.Forms.GroupBox _grpHotKey;
		
		internal virtual System.Windows.Forms.GroupBox grpHotKey
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _grpHotKey;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_grpHotKey = value;
			}
		}
		
		
		public const byte MOD_ALT = 1;
		public const byte MOD_CONTROL = 2;
		public const byte MOD_SHIFT = 4;
		// ホットキーの辞書
		[Flags()]
		public enum KeyModifiers
		{
			None = 0,
			Alt = 1,
			Control = 2,
			Shift = 4
		}
		
		private System.Windows.Forms.RadioButton _optPlay;
		
		internal virtual System.Windows.Forms.RadioButton optPlay
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _optPlay;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = optPlay_CheckedChanged;
				if (_optPlay != null)
				{
					_optPlay.CheckedChanged -= obj;
				}
				_optPlay = value;
				if (_optPlay != null)
				{
					_optPlay.CheckedChanged += obj;
				}
			}
		}
		
		private System.Windows.Forms.RadioButton _optRec;
		
		internal virtual System.Windows.Forms.RadioButton optRec
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _optRec;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = optRec_CheckedChanged;
				if (_optRec != null)
				{
					_optRec.CheckedChanged -= obj;
				}
				_optRec = value;
				if (_optRec != null)
				{
					_optRec.CheckedChanged += obj;
				}
			}
		}
		
		private int intChgMode;
		private int id;
		private int id1;
		private int id2;
		private int id3;
		private int id4;
		private System.Windows.Forms.TrackBar _TrackBar2;
		
		internal virtual System.Windows.Forms.TrackBar TrackBar2
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TrackBar2;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = TrackBar2_ValueChanged;
				if (_TrackBar2 != null)
				{
					_TrackBar2.ValueChanged -= obj;
				}
				_TrackBar2 = value;
				if (_TrackBar2 != null)
				{
					_TrackBar2.ValueChanged += obj;
				}
			}
		}
		
		private System.Windows.Forms.Label _Label7;
		
		internal virtual System.Windows.Forms.Label Label7
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label7;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label7 = value;
			}
		}
		private System.Windows.Forms.Label _lblSaiseiTime;
		
		internal virtual System.Windows.Forms.Label lblSaiseiTime
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lblSaiseiTime;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblSaiseiTime = value;
			}
		}
		
		private System.Windows.Forms.MenuStrip _MenuStrip1;
		
		internal virtual System.Windows.Forms.MenuStrip MenuStrip1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _MenuStrip1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_MenuStrip1 = value;
			}
		}
		private System.Windows.Forms.Label _lblStatus;
		
		internal virtual System.Windows.Forms.Label lblStatus
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _lblStatus;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblStatus = value;
			}
		}
		
		private System.Windows.Forms.ToolStripMenuItem _ファイルFToolStripMenuItem;
		
		internal virtual System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _ファイルFToolStripMenuItem;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ファイルFToolStripMenuItem = value;
			}
		}
		
		private System.Windows.Forms.ToolStripMenuItem _menuOpen;
		
		internal virtual System.Windows.Forms.ToolStripMenuItem menuOpen
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _menuOpen;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = menuOpen_Click;
				if (_menuOpen != null)
				{
					_menuOpen.Click -= obj;
				}
				_menuOpen = value;
				if (_menuOpen != null)
				{
					_menuOpen.Click += obj;
				}
			}
		}
		
		private System.Windows.Forms.ToolStripMenuItem _menuSave;
		
		internal virtual System.Windows.Forms.ToolStripMenuItem menuSave
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _menuSave;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = menuSave_Click;
				if (_menuSave != null)
				{
					_menuSave.Click -= obj;
				}
				_menuSave = value;
				if (_menuSave != null)
				{
					_menuSave.Click += obj;
				}
			}
		}
		
		private System.Windows.Forms.ToolStripMenuItem _menuEnd;
		
		internal virtual System.Windows.Forms.ToolStripMenuItem menuEnd
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _menuEnd;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = menuEnd_Click;
				if (_menuEnd != null)
				{
					_menuEnd.Click -= obj;
				}
				_menuEnd = value;
				if (_menuEnd != null)
				{
					_menuEnd.Click += obj;
				}
			}
		}
		
		
		//--スロットマシーンふう
		private System.Windows.Forms.GroupBox _GroupBox1;
		
		internal virtual System.Windows.Forms.GroupBox GroupBox1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _GroupBox1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GroupBox1 = value;
			}
		}
		
		private System.Windows.Forms.Button _btnSlotfile3;
		
		internal virtual System.Windows.Forms.Button btnSlotfile3
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _btnSlotfile3;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = btnSlotfile3_Click;
				if (_btnSlotfile3 != null)
				{
					_btnSlotfile3.Click -= obj;
				}
				_btnSlotfile3 = value;
				if (_btnSlotfile3 != null)
				{
					_btnSlotfile3.Click += obj;
				}
			}
		}
		
		private System.Windows.Forms.Label _Label9;
		
		internal virtual System.Windows.Forms.Label Label9
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label9;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label9 = value;
			}
		}
		
		private System.Windows.Forms.TextBox _txtSlot3;
		
		internal virtual System.Windows.Forms.TextBox txtSlot3
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _txtSlot3;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtSlot3 = value;
			}
		}
		
		private System.Windows.Forms.Button _btnSlotfile2;
		
		internal virtual System.Windows.Forms.Button btnSlotfile2
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _btnSlotfile2;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = btnSlotfile2_Click;
				if (_btnSlotfile2 != null)
				{
					_btnSlotfile2.Click -= obj;
				}
				_btnSlotfile2 = value;
				if (_btnSlotfile2 != null)
				{
					_btnSlotfile2.Click += obj;
				}
			}
		}
		
		private System.Windows.Forms.Label _Label8;
		
		internal virtual System.Windows.Forms.Label Label8
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label8;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label8 = value;
			}
		}
		
		private System.Windows.Forms.TextBox _txtSlot2;
		
		internal virtual System.Windows.Forms.TextBox txtSlot2
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _txtSlot2;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtSlot2 = value;
			}
		}
		
		private System.Windows.Forms.Button _btnSlotfile1;
		
		internal virtual System.Windows.Forms.Button btnSlotfile1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _btnSlotfile1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = btnSlotfile1_Click;
				if (_btnSlotfile1 != null)
				{
					_btnSlotfile1.Click -= obj;
				}
				_btnSlotfile1 = value;
				if (_btnSlotfile1 != null)
				{
					_btnSlotfile1.Click += obj;
				}
			}
		}
		
		private System.Windows.Forms.Label _Label6;
		
		internal virtual System.Windows.Forms.Label Label6
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label6;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label6 = value;
			}
		}
		
		private System.Windows.Forms.TextBox _txtSlot1;
		
		internal virtual System.Windows.Forms.TextBox txtSlot1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _txtSlot1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtSlot1 = value;
			}
		}
		
		private System.Windows.Forms.Button _btnSlotfile4;
		
		internal virtual System.Windows.Forms.Button btnSlotfile4
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _btnSlotfile4;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = btnSlotfile4_Click;
				if (_btnSlotfile4 != null)
				{
					_btnSlotfile4.Click -= obj;
				}
				_btnSlotfile4 = value;
				if (_btnSlotfile4 != null)
				{
					_btnSlotfile4.Click += obj;
				}
			}
		}
		
		private System.Windows.Forms.Label _Label10;
		
		internal virtual System.Windows.Forms.Label Label10
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label10;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label10 = value;
			}
		}
		
		private System.Windows.Forms.TextBox _txtSlot4;
		
		internal virtual System.Windows.Forms.TextBox txtSlot4
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _txtSlot4;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtSlot4 = value;
			}
		}
		
		public void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			UnregisterHotKey(this.Handle, id);
			UnregisterHotKey(this.Handle, id1);
			UnregisterHotKey(this.Handle, id2);
			UnregisterHotKey(this.Handle, id3);
			UnregisterHotKey(this.Handle, id4);
		}


		private void Button1_Click(object sender, System.EventArgs e)
		{
			optPlay.Checked = true;
			playStartSp();
		}

		private void playStartSp()
		{
			if (Operators.CompareString(Button1.Text, "再生", false) == 0)
			{
				g_intPlayCnt = 0;

				// リアル再生
				Timer2.Interval = TrackBar2.Value;
				Timer2.Enabled = true;
				TextBox1.Text = "再生開始\r\n" + TextBox1.Text;
				g_intPlayLoopCnt = 1;
				lblStatus.Text = "再生中";
				Button1.Text = "再生中";
				lblStatus.ForeColor = System.Drawing.Color.Blue;

			}
			else
			{
				Timer2.Enabled = false;
				TextBox1.Text = "再生停止\r\n" + TextBox1.Text;
				lblStatus.Text = "再生停止中";
				Button1.Text = "再生";
				lblStatus.ForeColor = System.Drawing.Color.Blue;
			}
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			RegisterHotKey(this.Handle, Keys.Escape, KeyModifiers.None,  ref id,  ref lParam);
			RegisterHotKey(this.Handle, Keys.Home,   KeyModifiers.None, ref id1, ref lParam1);
			RegisterHotKey(this.Handle, Keys.Prior,  KeyModifiers.None, ref id2, ref lParam2);
			RegisterHotKey(this.Handle, Keys.Next,   KeyModifiers.None, ref id3, ref lParam3);
			RegisterHotKey(this.Handle, Keys.End,    KeyModifiers.None, ref id4, ref lParam4);
			lblSaiseiTime.Text = TrackBar2.Value.ToString() + "msec";
		}
		//ホットキーを登録し、WM_HOTKEY の lParam(上位ワード:仮想キー 下位ワード:修飾キー)を返す
		private void RegisterHotKey(IntPtr hWnd, Keys key, KeyModifiers modifiers, ref int id, ref IntPtr lParam)
		{
			RegisterHotKey(hWnd, id, (int)modifiers, (int)key);
			lParam = new IntPtr((int)key << 16 | (int)modifiers);
		}
		IntPtr lParam;
		IntPtr lParam1;
		IntPtr lParam2;
		IntPtr lParam3;
		IntPtr lParam4;
		protected override void WndProc(ref Message m)
		{

			if (WM_HOTKEY == m.Msg)
			{
				if (m.LParam.Equals(lParam))
				{

					if (optPlay.Checked)
					{
						playStartSp();
					}
					else
					{
						RecStartSp();
					}
					return;
				}
			}


			if (WM_HOTKEY == m.Msg)
			{
				if (m.LParam.Equals(lParam1))
				{
					SlotPlay(txtSlot1.Text);
					return;
				}
			}

			if (WM_HOTKEY == m.Msg)
			{
				if (m.LParam.Equals(lParam2))
				{
					SlotPlay(txtSlot2.Text);
					return;
				}
			}

			if (WM_HOTKEY == m.Msg)
			{
				if (m.LParam.Equals(lParam3))
				{
					SlotPlay(txtSlot3.Text);
					return;
				}
			}

			if (WM_HOTKEY == m.Msg)
			{
				if (m.LParam.Equals(lParam4))
				{
					SlotPlay(txtSlot4.Text);
					return;
				}
			}

			base.WndProc(ref m);
		}

		private void SlotPlay(string strSlotFilename)
		{
			if (strSlotFilename.Length == 0)
			{
				return;
			}
			//■リプレイ
			//ラジオ選択
			optPlay.Checked = true;
			// オープン
			try
			{
				clsSerialize getData;
				getData = (clsSerialize)LoadFromBinaryFile(strSlotFilename);
				intCursolX = getData.CursolX;
				intCursolY = getData.CursolY;
				intCursolBtn = getData.CursolBtn;
				//配列を取得
				//記録された数を取得
				g_intRecCnt = getData.RecCnt;

				//記録こま数表示
				lblKoma.Text = getData.RecCnt.ToString();

				Timer2.Enabled = false;
				TextBox1.Text = "再生停止\r\n" + TextBox1.Text;
				lblStatus.Text = "再生停止中";
				Button1.Text = "再生";
				lblStatus.ForeColor = System.Drawing.Color.Blue;

				// リアル再生 スタート
				playStartSp();

			}
			catch (Exception ex)
			{
				TextBox1.Text = "読み込み失敗 " + ex.Message + "\r\n" + TextBox1.Text;
			}
		}

		// 操作記録
		private void Timer1_Tick(object sender, System.EventArgs e)
		{
			Timer1.Enabled = false;

			intCursolX   = (int[])Utils.CopyArray(intCursolX,   new int[g_intRecCnt + 1]);
			intCursolY   = (int[])Utils.CopyArray(intCursolY,   new int[g_intRecCnt + 1]);
			intCursolBtn = (int[])Utils.CopyArray(intCursolBtn, new int[g_intRecCnt + 1]);
			intCursolX[g_intRecCnt] = Cursor.Position.X;
			intCursolY[g_intRecCnt] = Cursor.Position.Y;
			if (MouseButtons == MouseButtons.Left)
			{
				intCursolBtn[g_intRecCnt] = 1;
			}
			else
			{
				intCursolBtn[g_intRecCnt] = 0;
			}
			g_intRecCnt = g_intRecCnt + 1;

			lblKoma.Text = Conversions.ToString(g_intRecCnt);
			txtMouseX.Text = Conversions.ToString(Cursor.Position.X);
			txtMouseY.Text = Conversions.ToString(Cursor.Position.Y);
			
			
			Timer1.Enabled = true;
		}


		private void Button2_Click(object sender, System.EventArgs e)
		{
			optRec.Checked = true;
			RecStartSp();
		}

		private void RecStartSp()
		{
			if (! Timer1.Enabled)
			{
				TextBox1.Text = "記録開始\r\n" + TextBox1.Text;
				Timer1.Interval = 40;
				Timer1.Enabled = true;
				g_intRecCnt = 0;
				lblStatus.Text = "記録中";
				lblStatus.ForeColor = System.Drawing.Color.Red;
			}
			else
			{
				Timer1.Enabled = false;
				TextBox1.Text = "記録停止\r\n" + TextBox1.Text;
				lblStatus.Text = "記録停止中";
				lblStatus.ForeColor = System.Drawing.Color.Red;

			}
		}


		private void Timer2_Tick(object sender, System.EventArgs e)
		{
			Timer2.Enabled = false;



			try
			{
				if (Information.UBound(intCursolX, 1) < g_intPlayCnt)
				{
					if (g_intPlayLoopCnt < NumericUpDown1.Value)
					{
						g_intPlayLoopCnt = g_intPlayLoopCnt + 1;
						g_intPlayCnt = 0;
						Timer2.Enabled = true;
						TextBox1.Text = Conversions.ToString(g_intPlayLoopCnt) + "回目再生中\r\n" + TextBox1.Text;
					}
					else
					{
						Button1.Text = "再生";
						lblStatus.Text = "再生停止中";
						lblStatus.ForeColor = System.Drawing.Color.Blue;
						
					}
				}
				else
				{

					//カーソル移動
					if (intPlayCursolX.Equals(intCursolX[g_intPlayCnt]) & intPlayCursolY.Equals(intCursolY[g_intPlayCnt]) & intPlayCursolBtn.Equals(intCursolBtn[g_intPlayCnt]))
					{
					}
					else
					{
						//座標が違っていたら変更
						intPlayCursolX = intCursolX[g_intPlayCnt];
						intPlayCursolY = intCursolY[g_intPlayCnt];
						System.Drawing.Point nCursol = new System.Drawing.Point(intPlayCursolX, intPlayCursolY);
						System.Windows.Forms.Cursor.Position = nCursol;
						//マウスカーソルを移動
						if (intCursolBtn[g_intPlayCnt] == 1)
						{
							if (intPlayCursolBtn != intCursolBtn[g_intPlayCnt])
							{
								//左クリック
								mouse_event(MOUSEEVENTF_LEFTDOWN, 0, 0, 0, 0); //MOUSEEVENTF_LEFTDOWNを発生
								intPlayCursolBtn = intCursolBtn[g_intPlayCnt];
								TextBox1.Text = "再生中 X:" + Conversions.ToString(intPlayCursolX) + " Y:" + Conversions.ToString(intPlayCursolY) + " 左ボタンを押す" + "\r\n" + TextBox1.Text;
							}
						}
						else
						{
							if (intPlayCursolBtn != intCursolBtn[g_intPlayCnt])
							{
								//左ボタンを離す
								mouse_event(MOUSEEVENTF_LEFTUP, 0, 0, 0, 0); //MOUSEEVENTF_LEFTUPを発生
								intPlayCursolBtn = intCursolBtn[g_intPlayCnt];
								TextBox1.Text = "再生中 X:" + Conversions.ToString(intPlayCursolX) + " Y:" + Conversions.ToString(intPlayCursolY) + " 左ボタンを離す" + "\r\n" + TextBox1.Text;
							}
						}
					}

					g_intPlayCnt = g_intPlayCnt + 1;
					Timer2.Enabled = true;

				}
			}


			catch (Exception)
			{
				Button1.Text = "再生";
				lblStatus.Text = "再生停止中";
				lblStatus.ForeColor = System.Drawing.Color.Blue;

			}
		}

		private void Button3_Click(object sender, System.EventArgs e)
		{
			Timer2.Enabled = false;
		}

		private void TrackBar2_ValueChanged(object sender, System.EventArgs e)
		{
			lblSaiseiTime.Text = TrackBar2.Value.ToString() + "msec";
		}


		//ファイル保存処理
		private void menuSave_Click(object sender, System.EventArgs e)
		{
			string file_name = saveDialogDisp();

			if (file_name.Length == 0)
			{
				return;
			}

			clsSerialize saveData;
			saveData = new clsSerialize(intCursolX, intCursolY, intCursolBtn, g_intRecCnt);
			SaveToBinaryFile(saveData, file_name);
		}

		//ファイルオープン処理
		private void menuOpen_Click(object sender, System.EventArgs e)
		{

			//---オープンダイアログ
			string ファイル名;



			ファイル名 = openDialogDisp();
			if (ファイル名.Length == 0)
			{
				return;
			}

			//---配列を取得
			clsSerialize getData;
			getData = (clsSerialize)LoadFromBinaryFile(ファイル名);
			intCursolX = getData.CursolX;
			intCursolY = getData.CursolY;
			intCursolBtn = getData.CursolBtn;
			//記録された数を取得
			g_intRecCnt = getData.RecCnt;

			//記録こま数表示
			lblKoma.Text = getData.RecCnt.ToString();

		}
		// オープンダイアログ
		public string openDialogDisp()
		{
			//初期設定
			string strRtn;
			strRtn = "";
			OpenFileDialog fileDialog;
			fileDialog = new OpenFileDialog();
			fileDialog.Title = "ClickTest 操作支援 ファイルオープン";
			fileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
			fileDialog.FileName = "";
			fileDialog.Filter = "記録データ(*.clk)|*.clk";
			fileDialog.FilterIndex = 1;             //初期時に「記録データ (*.clk)」を選択
			fileDialog.RestoreDirectory = true;     //閉じるときにカレントディレクトリを元に戻す
			fileDialog.ShowHelp = true;             //ヘルプボタンを表示する

			//ダイアログ表示
			DialogResult r = fileDialog.ShowDialog();
			if (r == System.Windows.Forms.DialogResult.OK)
			{
				strRtn = fileDialog.FileName;
			}
			fileDialog.Dispose();
			return strRtn;
		}

		//記録データ以外の型を読み込まない
		private sealed class RecordDataBinder : System.Runtime.Serialization.SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				if (typeName == typeof(clsSerialize).FullName)
				{
					return typeof(clsSerialize);
				}
				if (typeName == typeof(int[]).FullName)
				{
					return typeof(int[]);
				}
				if (typeName == typeof(int).FullName)
				{
					return typeof(int);
				}
				throw new System.Runtime.Serialization.SerializationException("許可されていない型です: " + typeName);
			}
		}

		//配列型変数の読み込み
		//ファイル名はオブジェクト型で
		public static object LoadFromBinaryFile(string path)
		{
			//ファイルを開く
			System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read);
			//バイナリデータを逆シリアル化
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			bf.Binder = new RecordDataBinder();
			object obj;
			try
			{
				obj = bf.Deserialize(fs);
			}
			finally
			{
				//閉じる
				fs.Close();
			}

			return obj;
		}


		//配列型変数の保存
		// ファイル名とオブジェクト型
		public static void SaveToBinaryFile(object obj, string path)
		{
			//ファイルを開く
			System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write);
			//バイナリ形式でシリアル化して保存
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			bf.Serialize(fs, obj);
			//閉じる
			fs.Close();

		}

		//保存ダイアログ
		public string saveDialogDisp()
		{
			//初期設定
			string strRtn;
			strRtn = "";
			SaveFileDialog fileDialog;
			fileDialog = new SaveFileDialog();
			fileDialog.Title = "ClickTest 操作支援 ファイル保存";
			fileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
			fileDialog.FileName = "";
			fileDialog.Filter = "記録データ(*.clk)|*.clk";
			fileDialog.FilterIndex = 1;             //初期時に「記録データ (*.clk)」を選択
			fileDialog.RestoreDirectory = true;     //閉じるときにカレントディレクトリを元に戻す
			fileDialog.ShowHelp = true;             //ヘルプボタンを表示する
			fileDialog.CreatePrompt = false;        //新規作成したファイル名の確認をしない

			//ダイアログ表示
			DialogResult r = fileDialog.ShowDialog();
			if (r == System.Windows.Forms.DialogResult.OK)
			{
				strRtn = fileDialog.FileName;
			}

			fileDialog.Dispose();
			return strRtn;
		}
		private void btn_Click(object sender, System.EventArgs e)
		{
			ProjectData.EndApp();
		}
		
		private void menuEnd_Click(object sender, System.EventArgs e)
		{
			ProjectData.EndApp();
		}

		private void optPlay_CheckedChanged(object sender, System.EventArgs e)
		{
			Timer1.Enabled = false;
			Timer2.Enabled = false;
			Button1.Text = "再生";
			if (optPlay.Checked)
			{
				lblStatus.Text = "再生停止中";
				lblStatus.ForeColor = System.Drawing.Color.Blue;
			}
			else
			{
				lblStatus.Text = "記録停止中";
				lblStatus.ForeColor = System.Drawing.Color.Red;
			}
		}

		private void optRec_CheckedChanged(object sender, System.EventArgs e)
		{
			Timer1.Enabled = false;
			Timer2.Enabled = false;
			if (optPlay.Checked)
			{
				lblStatus.Text = "再生停止中";
				lblStatus.ForeColor = System.Drawing.Color.Blue;
			}
			else
			{
				lblStatus.Text = "記録停止中";
				lblStatus.ForeColor = System.Drawing.Color.Red;
			}
		}


		//スロット1セット
		private void btnSlotfile1_Click(object sender, System.EventArgs e)
		{
			string ファイル名;



			ファイル名 = openDialogDisp();
			if (ファイル名.Length == 0)
			{
				return;
			}

			txtSlot1.Text = ファイル名;

		}
		//スロット2セット
		private void btnSlotfile2_Click(object sender, System.EventArgs e)
		{
			string ファイル名;



			ファイル名 = openDialogDisp();
			if (ファイル名.Length == 0)
			{
				return;
			}

			txtSlot2.Text = ファイル名;
		}
		//スロット3セット
		private void btnSlotfile3_Click(object sender, System.EventArgs e)
		{
			string ファイル名;



			ファイル名 = openDialogDisp();
			if (ファイル名.Length == 0)
			{
				return;
			}

			txtSlot3.Text = ファイル名;
		}
		//スロット4セット
		private void btnSlotfile4_Click(object sender, System.EventArgs e)
		{
			string ファイル名;



			ファイル名 = openDialogDisp();
			if (ファイル名.Length == 0)
			{
				return;
			}

			txtSlot4.Text = ファイル名;
		}
	}
}
