using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WeightBone;
using Xunit;

namespace WeightBone.Tests
{
	// One class, so xunit runs these one after another: the forms want one thread.
	public class Form1Tests
	{
		static Form1 ShownForm()
		{
			Form1 form = new Form1();
			form.Show();
			return form;
		}

		static ComboBox Combo(Form form, string name)
		{
			return (ComboBox)form.Controls[name];
		}

		static string Weigh(Form form, int year, int month, int day, int hour)
		{
			Combo(form, "cb_Year").SelectedIndex = year;
			Combo(form, "cb_Month").SelectedIndex = month;
			Combo(form, "cb_Day").SelectedIndex = day;
			Combo(form, "cb_Hour").SelectedIndex = hour;
			((Button)form.Controls["bt_wight"]).PerformClick();
			return form.Controls["lb_wight"].Text;
		}

		// Clicks, reads the text of the modal message box that opens, and closes it.
		static string MessageOf(Form form, Action click)
		{
			string text = null;
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
				if (box == null)
					return;
				text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
				timer.Stop();
				box.Close();
			};
			timer.Start();
			click();
			timer.Dispose();
			return text;
		}

		static void LabelClick(Form form, string name)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(form.Controls[name], new object[] { EventArgs.Empty });
		}

		[Fact]
		public void StartFillsTheListsAndSelectsTheFirstItems()
		{
			using (Form1 form = ShownForm())
			{
				Assert.Equal(Enumerable.Range(1940, 71), Combo(form, "cb_Year").Items.Cast<int>());
				Assert.Equal(Enumerable.Range(1, 12), Combo(form, "cb_Month").Items.Cast<int>());
				Assert.Equal(Enumerable.Range(1, 30), Combo(form, "cb_Day").Items.Cast<int>());
				Assert.Equal(Form1.string_Hour, Combo(form, "cb_Hour").Items.Cast<string>());
				foreach (string name in new[] { "cb_Year", "cb_Month", "cb_Day", "cb_Hour" })
					Assert.Equal(0, Combo(form, name).SelectedIndex);
				Assert.NotNull(form.Icon);
			}
		}

		[Fact]
		public void WeighShowsTotalAndVerse()
		{
			using (Form1 form = ShownForm())
			{
				// 1940, month 1, day 1, 子: 12 + 6 + 5 + 16 = 39.
				string first = Weigh(form, 0, 0, 0, 0);
				Assert.Contains("3两9钱", first);
				Assert.EndsWith(Form1.string_Wigth[17], first);
				// 1951, month 4, day 7, 未: 12 + 9 + 8 + 8 = 37.
				string second = Weigh(form, 11, 3, 6, 7);
				Assert.Contains("3两7钱", second);
				Assert.EndsWith(Form1.string_Wigth[15], second);
			}
		}

		[Fact]
		public void WeightsAtBothEndsShowFirstAndLastVerse()
		{
			using (Form1 form = ShownForm())
			{
				// 1968, month 5, day 1, 丑: 4 + 5 + 5 + 6 = 20, under 22, so the first verse.
				string lightest = Weigh(form, 28, 4, 0, 1);
				Assert.Contains("2两0钱", lightest);
				Assert.EndsWith(Form1.string_Wigth[0], lightest);
				// 1978, month 3, day 18, 子: 19 + 18 + 18 + 16 = 71, the last verse.
				string heaviest = Weigh(form, 38, 2, 17, 0);
				Assert.Contains("7两1钱", heaviest);
				Assert.EndsWith(Form1.string_Wigth[Form1.string_Wigth.Length - 1], heaviest);
			}
		}

		[Fact]
		public void AboutButtonShowsTheVersion()
		{
			using (Form1 form = ShownForm())
				Assert.Contains("V 2.00", MessageOf(form, ((Button)form.Controls["button1"]).PerformClick));
		}

		[Fact]
		public void HourLabelShowsClockHours()
		{
			using (Form1 form = ShownForm())
				Assert.Contains("子时——23：00－01：00", MessageOf(form, () => LabelClick(form, "label4")));
		}

		[Fact]
		public void DayLabelAdvisesTheFirst()
		{
			using (Form1 form = ShownForm())
				Assert.Contains("请选择初一", MessageOf(form, () => LabelClick(form, "label3")));
		}
	}
}
