/*
 * Turns a chosen birth year, month, day and two-hour period into a weight and a matching verse.
 * Form1_Load fills four drop-down lists in the same order as the weight tables, so a list index
 * and a table index name the same entry. The 称一称 handler adds the four looked-up weights, then
 * shows the sum as 两 and 钱 followed by a verse from string_Wigth. The labels and the other button
 * only open message boxes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace WeightBone
{
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ComboBox cb_Year;
		private System.Windows.Forms.ComboBox cb_Month;
		private System.Windows.Forms.ComboBox cb_Day;
		private System.Windows.Forms.ComboBox cb_Hour;
		/// <summary>
		/// Indexed by cb_Year.SelectedIndex, so index 0 is 1940. The list ends at 2010, so only the
		/// first 71 of these 72 entries can be reached. From index 60 on, the first twelve values
		/// repeat.
		/// </summary>
		public static int[] wigth_Year= new int[]{
													 12,6,8,5,5,15,6,16,15,8,
													 9,12,10,7,15,6,5,14,14,9,
													 7,7,9,12,8,7,13,5,4,5,
													 9,17,5,7,12,8,5,6,19,6,
													 8,16,10,7,12,9,6,7,12,5,
													 9,8,7,8,15,9,16,8,8,19,
													 12,6,8,5,5,15,6,16,15,8,
													 9,12
												 };
		/// <summary>
		/// Month weights for months 1 to 12, indexed by cb_Month.SelectedIndex.
		/// </summary>
		public static int[] wigth_Month= new int[]{6,7,18,9,5,16,9,15,18,8,9,5};
		/// <summary>
		/// Day weights for days 1 to 30. There is no entry for the 31st, which label3_Click tells
		/// users to enter as day 1.
		/// </summary>
		public static int[] wigth_Day= new int[]{5,10,8,15,16,15,8,16,8,16,
													9,17,8,17,10,8,9,18,5,15,
													10,9,8,9,15,17,7,8,16,6
												};
		/// <summary>
		/// Kept in the same order as string_Hour, so cb_Hour.SelectedIndex indexes both.
		/// </summary>
		public static int[] wigth_Hour= new int[]{16,6,7,10,9,16,10,8,8,9,6,6};
		public static string[] string_Hour= new string[]{
															"子","丑","寅","卯","辰","巳",
															"午","未","申","酉","戌","亥"
														};
		private System.Windows.Forms.Button bt_wight;
		private System.Windows.Forms.Label lb_wight;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button button1;

		/// <summary>
		/// Fifty verses, indexed by total weight minus 22. Index 49 matches 71, the largest sum the
		/// tables allow (19 + 18 + 18 + 16).
		/// </summary>
		public static string[] string_Wigth = new string[]{
												"身寒骨冷苦伶仃，此命推来行乞人，碌碌巴巴无度日，终年打拱过平生。",
												"此命推来骨自轻，求谋作事事难成，妻儿兄弟应难许，别处他乡作散人。",
												"此命推来福禄无，门庭困苦总难营，六亲骨肉皆无靠，流到他乡作老翁。",
												"此命推来祖业微，门庭营度似稀奇，六亲骨肉如冰炭，一世难劳自把持。",
												"平生衣禄苦中求，独自经营事不休，离祖出门宜早计，晚来衣禄庶无忧。",
												"一生作事少商量，难靠祖宗作主张，独马单枪空做去，早年晚岁总无长。",
												"一生行事似飘蓬，祖宗产业大梦中，若不过房并改姓，也当移徙二三通。",
												"初年运限未曾亨，纵有功名在后成，须过四旬才可上，移居改姓始为良。",
												"劳劳碌碌苦中求，东走西奔何日休，苦使终身勤与俭，老来稍可免忧愁。",
												"忙忙碌碌苦中求，何日云开见日头，难得祖基家可立，中年衣食渐能周。",
 												"初年支蹇事难谋，渐有财源如水流，到得中年衣食旺，那时名利一起来。",
										        "早年作事事难成，百计徒劳枉费心，半世自如流水去，后来运到得黄金。",
												"此命福气果如何，僧道门中衣禄多，离祖出家方得妙，终朝拜佛念弥陀。",
												"生平福星不周全，祖业根基觉不传，营事生涯宜守旧，时来衣食胜从前。",
												"不须劳碌过平生，独自成家福不轻，早有福星常照命，任君行去百般成。",
												"此命般般事不成，弟兄少力自孤成，虽然祖业须微有，来得明时去不明。",
												"一身骨肉最清高，早入学门姓名标，待看年将三十六，蓝衫脱去换红袍。",
												"此命终身运不通，劳劳作事尽皆空，苦心竭力成家计，到得那时在梦中。",
												"平生衣禄是绵长，件件心中自主张，前面风霜多受过，后来必定亨安康。",
												"此命推来事不同，为人能干异凡庸，中年还有逍遥福，不比前年运未福。",
												"得宽怀处且宽怀，何用双眉皱不开，若使中年命运济，那时名利一齐来。",
												"为人心性最聪明，作事轩昂近贵人，衣禄一身天数定，不须劳碌是丰亨。",
 												"来事由天苦相求，须知福禄胜前途，当年财帛难如意，晚景忻然使不忧。",							
												"名利推来竟若何，前途辛苦后奔波，命中难养男与女，骨肉扶持也不多。",
												"东西南北尽皆通，出姓移居更觉隆，衣禄无亏天数定，中年晚景一般同。",
												"此命推为旺末年，妻荣子贵自怡然，平生原有滔滔福，可有财源如水流。",
												"初年运道未曾亨，若是蹉跎再不兴，兄弟六亲皆无靠，一身事业晚年成。",
												"此命推来福不轻，自成自立显门庭，从来富贵人钦敬，使婢差奴过一生。",
												"为利为名终日劳，中年福禄也多遭，老来是有财星照，不比前番目下高。",
												"一世荣华事事通，不须劳碌自亨通，弟兄叔侄皆如意，家业成时福禄宏。",
												"一世荣华事事能，不须劳思自然宁，宗族欣然心皆好，家业丰亨自称心。",
												"此格推为气量真，兴家发达在其中，一生福禄安排定，却是人间一富翁。",
												"此命推来厚且清，诗书满腹看功成，丰衣足食自然稳，正是人间有福人。",
												"走马扬鞭争名利，少年作事费筹论，一朝福禄源源至，富贵荣华显六亲。",
 												"此格扒来礼义通，一身福禄用无穷，甜酸苦辣皆当过，滚滚财源稳且丰。",
												"福禄丰盈万事全，一身荣耀显双亲，名扬威振人钦敬，处世逍遥似遇春。",							
												"平生福禄自然来，名利兼全福寿偕，雁塔题名为贵客，紫袍金带走金阶。",
												"细推此格妙且清，必定才高礼义通，甲第之中应有分，扬鞭走马显威荣。",
												"一朝金榜快题名，显祖荣宗立大功，衣禄定然原裕足，田园财帛更丰盈。",
												"不作朝中金榜客，定为世上一财翁，聪明天赋经书熟，名显高科自是荣。",
												"此命生来福不穷，读书必定显亲宗，紫衣金带为卿相，富贵荣华皆可同。",
												"命主为官福禄长，得来富贵实非常，名题金塔传金榜，定中高科天下场。",
 												"此格威权不可当，紫袍金带坐高堂，荣华富贵谁能及，积玉堆金满储仓。",							
												"细推此命福不轻，定国安邦极品人，文绣雕梁徵富贵，威声照耀四方闻。",
												"此格人间一福人，堆金积丽满堂春，从来富贵由天定，正笏垂绅谒圣君。",
												"此命生来福自宏，田园家业最高隆，平生衣禄盈丰足，一世荣华万事通。",
												"富贵由天莫苦求，万金家计不须谋，十年不此前番事，祖业根基水上舟。",
												"君是人间衣禄星，一生富贵众人钦，纵然福禄由天定，安享荣华过一生。",
												"此命推来福不轻，不须愁虑苦劳心，一生天定衣与禄，富贵荣华主一身。",							
												"此命生来大不同，公侯卿相在其中，一生自有逍遥福，富贵荣华极品隆。"
 											  };

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form1()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			this.cb_Year = new System.Windows.Forms.ComboBox();
			this.cb_Month = new System.Windows.Forms.ComboBox();
			this.cb_Day = new System.Windows.Forms.ComboBox();
			this.cb_Hour = new System.Windows.Forms.ComboBox();
			this.bt_wight = new System.Windows.Forms.Button();
			this.lb_wight = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// cb_Year
			// 
			this.cb_Year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_Year.Location = new System.Drawing.Point(56, 32);
			this.cb_Year.MaxDropDownItems = 20;
			this.cb_Year.Name = "cb_Year";
			this.cb_Year.Size = new System.Drawing.Size(72, 21);
			this.cb_Year.TabIndex = 1;
			// 
			// cb_Month
			// 
			this.cb_Month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_Month.Location = new System.Drawing.Point(56, 56);
			this.cb_Month.Name = "cb_Month";
			this.cb_Month.Size = new System.Drawing.Size(72, 21);
			this.cb_Month.TabIndex = 2;
			// 
			// cb_Day
			// 
			this.cb_Day.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_Day.Location = new System.Drawing.Point(56, 80);
			this.cb_Day.Name = "cb_Day";
			this.cb_Day.Size = new System.Drawing.Size(72, 21);
			this.cb_Day.TabIndex = 3;
			// 
			// cb_Hour
			// 
			this.cb_Hour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_Hour.Location = new System.Drawing.Point(56, 104);
			this.cb_Hour.Name = "cb_Hour";
			this.cb_Hour.Size = new System.Drawing.Size(72, 21);
			this.cb_Hour.TabIndex = 4;
			// 
			// bt_wight
			// 
			this.bt_wight.BackColor = System.Drawing.Color.BlueViolet;
			this.bt_wight.Cursor = System.Windows.Forms.Cursors.AppStarting;
			this.bt_wight.Location = new System.Drawing.Point(136, 8);
			this.bt_wight.Name = "bt_wight";
			this.bt_wight.Size = new System.Drawing.Size(184, 20);
			this.bt_wight.TabIndex = 5;
			this.bt_wight.Text = "称一称";
			this.bt_wight.Click += new System.EventHandler(this.bt_wight_Click);
			// 
			// lb_wight
			// 
			this.lb_wight.BackColor = System.Drawing.Color.Lavender;
			this.lb_wight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lb_wight.ForeColor = System.Drawing.Color.DarkRed;
			this.lb_wight.Location = new System.Drawing.Point(136, 32);
			this.lb_wight.Name = "lb_wight";
			this.lb_wight.Size = new System.Drawing.Size(184, 92);
			this.lb_wight.TabIndex = 6;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Coral;
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.Location = new System.Drawing.Point(8, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 20);
			this.label1.TabIndex = 7;
			this.label1.Text = "年  份";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Coral;
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Location = new System.Drawing.Point(8, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 20);
			this.label2.TabIndex = 8;
			this.label2.Text = "月  份";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Coral;
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label3.Location = new System.Drawing.Point(8, 80);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(40, 20);
			this.label3.TabIndex = 9;
			this.label3.Text = " 日  ";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label3.Click += new System.EventHandler(this.label3_Click);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Coral;
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label4.Location = new System.Drawing.Point(8, 104);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(40, 20);
			this.label4.TabIndex = 10;
			this.label4.Text = "时  辰";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label4.Click += new System.EventHandler(this.label4_Click);
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.Coral;
			this.button1.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button1.Location = new System.Drawing.Point(8, 8);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(120, 20);
			this.button1.TabIndex = 11;
			this.button1.Text = "请选择农历生辰八字";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Navy;
			this.ClientSize = new System.Drawing.Size(330, 133);
			this.Controls.Add(this.bt_wight);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lb_wight);
			this.Controls.Add(this.cb_Hour);
			this.Controls.Add(this.cb_Day);
			this.Controls.Add(this.cb_Month);
			this.Controls.Add(this.cb_Year);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Text = "袁天罡称骨算命 By Yunfan";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 应用程序的主入口点。
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new Form1());
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			// Holds off redrawing while items are added one by one. EndUpdate repaints once.
			cb_Year.BeginUpdate();
			for (int i=1940;i<=2010;i++)
				this.cb_Year.Items.Add(i);
			cb_Year.EndUpdate();
			// Every list gets a valid index before the button can be clicked. With no selection,
			// SelectedIndex would be -1 and the lookups in bt_wight_Click would throw. The
			// DropDownList style stops typing from clearing it.
			cb_Year.SelectedIndex=0;
			cb_Month.BeginUpdate();
			for(int i=1;i<=12;i++)
				this.cb_Month.Items.Add(i);
			cb_Month.EndUpdate();
			cb_Month.SelectedIndex=0;
			cb_Day.BeginUpdate();
			for(int i=1;i<=30;i++)
				this.cb_Day.Items.Add(i);
			cb_Day.EndUpdate();
			cb_Day.SelectedIndex=0;
			cb_Hour.BeginUpdate();
			for(int i=0;i<12;i++)
				this.cb_Hour.Items.Add(string_Hour[i]);
			cb_Hour.EndUpdate();
			cb_Hour.SelectedIndex=0;
		}

		private void bt_wight_Click(object sender, System.EventArgs e)
		{
			// With every list left on its first entry (1940, month 1, day 1, 子), the sum is 12 + 6
			// + 5 + 16 = 39.
			int wgt=wigth_Year[cb_Year.SelectedIndex]+wigth_Month[cb_Month.SelectedIndex]+wigth_Day[cb_Day.SelectedIndex]+wigth_Hour[cb_Hour.SelectedIndex];
			// The total counts in 钱, ten to a 两, so 39 shows as 3两9钱. The line breaks and spaces
			// place the text inside the label.
			lb_wight.Text="\n                   "+(wgt/10)+"两"+(wgt%10)+"钱\n\n    ";
			// For 39 the verse is string_Wigth[17]. Math.Max sends totals under 22 to index 0; the
			// tables allow totals as low as 4 + 5 + 5 + 6 = 20.
			lb_wight.Text+=string_Wigth[Math.Max(wgt-22,0)];
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Shows an about box with the program name, version, a text picture and contact lines.
			MessageBox.Show(this,"袁天罡称骨算命 V 2.00\n\n"+
										"正正正正正正正正正正正正正正正正正正正"+"\n"+
										"正正正點點點點正正正正正點點點點正正正"+"\n"+
										"正正點點點點點點正正正點點點點點點正正"+"\n"+
										"正點點點點點點點點正點點點點點點點點正"+"\n"+
										"正點點點點點點點點點點點點點點點點點正"+"\n"+
										"正點點點點點點點點點點點點點點點點點正"+"\n"+
										"正點點點點點點點點點點點點點點點點點正"+"\n"+
										"正正點點點點點點點點點點點點點點點正正"+"\n"+
										"正正正點點點點點點點點點點點點點正正正"+"\n"+
										"正正正正點點點點點膽點點點點點正正正正"+"\n"+
										"正正正正正點點點點點點點點點正正正正正"+"\n"+
										"正正正正正正點點點點點點點正正正正正正"+"\n"+
										"正正正正正正正點點點點點正正正正正正正"+"\n"+
										"正正正正正正正正點點點正正正正正正正正"+"\n"+
										"正正正正正正正正正點正正正正正正正正正"+"\n"+
										"\n"+
										"◎版权所有    Yunfan"+"\n"+
										"Email：yunfan@mail.example"+"\n"+
										"OICQ：10000000"+"\n"+
										"\n"+
										"坚决鄙视狗日的，誓死抵制日货！\n");
		}

		private void label4_Click(object sender, System.EventArgs e)
		{
		// Lists the clock hours covered by each of the twelve periods in cb_Hour, starting with 子
		// at 23:00 to 01:00.
		MessageBox.Show(this,"十二时辰换算成现代时间\n子时——23：00－01：00\n丑时——01：00－03：00\n寅时——03：00－05：00\n卯时——05：00－07：00\n"+
														  "辰时——07：00－09：00\n巳时——09：00－11：00\n午时——11：00－13：00\n未时——13：00－15：00\n"+
														  "申时——15：00－17：00\n酉时——17：00－19：00\n戌时——19：00－21：00\n亥时——21：00－23：00");
		}

		private void label3_Click(object sender, System.EventArgs e)
		{
			// The day list stops at 30, so users born on the 31st are told to pick day 1.
			MessageBox.Show(this,"每月三十一日出生的人骨重同当月初一出生的人，请选择初一。");

		}
	}
}
