using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace WindowsApplication1
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Form1 : System.Windows.Forms.Form
	{

		#region Windows フォーム デザイナで生成されたコード

		[DebuggerNonUserCode()]
		public Form1() : base()
		{
			Load += Form1_Load;

			//この呼び出しは Windows フォーム デザイナで必要です。
			InitializeComponent();
		}

		//フォームがコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。
		[DebuggerNonUserCode()]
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

		//Windows フォーム デザイナを使用して変更できます。
		//コード エディタを使って変更しないでください。
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Button3 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
			this.SuspendLayout();
			//'OpenFileDialog1
			//'
			this.OpenFileDialog1.FileName = "OpenFileDialog1";
			this.OpenFileDialog1.Multiselect = true;
			//'PictureBox1
			//'
			this.PictureBox1.Location = new System.Drawing.Point(712, 12);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(144, 112);
			this.PictureBox1.TabIndex = 0;
			this.PictureBox1.TabStop = false;
			this.PictureBox1.Visible = false;
			//'Button1
			//'
			this.Button1.Location = new System.Drawing.Point(12, 12);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(136, 23);
			this.Button1.TabIndex = 1;
			this.Button1.Text = "入力ファイル指定";
			this.Button1.UseVisualStyleBackColor = true;
			//'Button2
			//'
			this.Button2.Location = new System.Drawing.Point(181, 12);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(136, 23);
			this.Button2.TabIndex = 2;
			this.Button2.Text = "出力先フォルダー指定";
			this.Button2.UseVisualStyleBackColor = true;
			//'Label1
			//'
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label1.Location = new System.Drawing.Point(348, 12);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(535, 23);
			this.Label1.TabIndex = 3;
			this.Label1.Text = "（未設定)";
			//'Label2
			//'
			this.Label2.AutoSize = true;
			this.Label2.Font = new System.Drawing.Font("MS UI Gothic", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.Label2.Location = new System.Drawing.Point(321, 16);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(25, 16);
			this.Label2.TabIndex = 4;
			this.Label2.Text = "→";
			//'Label3
			//'
			this.Label3.AutoSize = true;
			this.Label3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.Label3.ForeColor = System.Drawing.Color.Silver;
			this.Label3.Location = new System.Drawing.Point(25, 54);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(0, 12);
			this.Label3.TabIndex = 5;
			//'Label4
			//'
			this.Label4.AutoSize = true;
			this.Label4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.Label4.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.Label4.Location = new System.Drawing.Point(447, 68);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(0, 12);
			this.Label4.TabIndex = 6;
			//'Button3
			//'
			this.Button3.Location = new System.Drawing.Point(666, 101);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(80, 23);
			this.Button3.TabIndex = 7;
			this.Button3.Text = "閉じる";
			this.Button3.UseVisualStyleBackColor = true;
			//'Form1
			//'
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(795, 135);
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.PictureBox1);
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.Text = "tif , gif などのマルチイメージファイルを分解し jpg として保存";
			((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		internal virtual System.Windows.Forms.OpenFileDialog OpenFileDialog1 {
			[DebuggerNonUserCode()]
			get { return _OpenFileDialog1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				System.ComponentModel.CancelEventHandler value_FileOk = OpenFileDialog1_FileOk;
				if (_OpenFileDialog1 != null) {
					_OpenFileDialog1.FileOk -= value_FileOk;
				}
				_OpenFileDialog1 = value;
				if (_OpenFileDialog1 != null) {
					_OpenFileDialog1.FileOk += value_FileOk;
				}
			}
		}
		private System.Windows.Forms.OpenFileDialog _OpenFileDialog1;

		internal virtual System.Windows.Forms.PictureBox PictureBox1 {
			[DebuggerNonUserCode()]
			get { return _PictureBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_PictureBox1 = value;
			}
		}
		private System.Windows.Forms.PictureBox _PictureBox1;

		internal virtual System.Windows.Forms.Button Button1 {
			[DebuggerNonUserCode()]
			get { return _Button1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				System.EventHandler value_Click = Button1_Click;
				if (_Button1 != null) {
					_Button1.Click -= value_Click;
				}
				_Button1 = value;
				if (_Button1 != null) {
					_Button1.Click += value_Click;
				}
			}
		}
		private System.Windows.Forms.Button _Button1;

		internal virtual System.Windows.Forms.Button Button2 {
			[DebuggerNonUserCode()]
			get { return _Button2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				System.EventHandler value_Click = Button2_Click;
				if (_Button2 != null) {
					_Button2.Click -= value_Click;
				}
				_Button2 = value;
				if (_Button2 != null) {
					_Button2.Click += value_Click;
				}
			}
		}
		private System.Windows.Forms.Button _Button2;

		internal virtual System.Windows.Forms.Label Label1 {
			[DebuggerNonUserCode()]
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_Label1 = value;
			}
		}
		private System.Windows.Forms.Label _Label1;

		internal virtual System.Windows.Forms.Label Label2 {
			[DebuggerNonUserCode()]
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_Label2 = value;
			}
		}
		private System.Windows.Forms.Label _Label2;

		internal virtual System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog1 {
			[DebuggerNonUserCode()]
			get { return _FolderBrowserDialog1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_FolderBrowserDialog1 = value;
			}
		}
		private System.Windows.Forms.FolderBrowserDialog _FolderBrowserDialog1;

		internal virtual System.Windows.Forms.Label Label3 {
			[DebuggerNonUserCode()]
			get { return _Label3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_Label3 = value;
			}
		}
		private System.Windows.Forms.Label _Label3;

		internal virtual System.Windows.Forms.Label Label4 {
			[DebuggerNonUserCode()]
			get { return _Label4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_Label4 = value;
			}
		}
		private System.Windows.Forms.Label _Label4;

		internal virtual System.Windows.Forms.Button Button3 {
			[DebuggerNonUserCode()]
			get { return _Button3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				System.EventHandler value_Click = Button3_Click;
				if (_Button3 != null) {
					_Button3.Click -= value_Click;
				}
				_Button3 = value;
				if (_Button3 != null) {
					_Button3.Click += value_Click;
				}
			}
		}
		private System.Windows.Forms.Button _Button3;
		#endregion

	}
}
