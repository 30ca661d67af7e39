/*
 * These tests drive Form1 the way a user would: they show the form, set its four combo boxes by
 * index, and click its buttons or labels. They then read either the lb_wight label or the text of
 * the message box that opens. The helpers look up controls by name in form.Controls, so renaming a
 * control on the form breaks the tests at run time. MessageOf depends on a Windows Forms timer
 * that keeps ticking while the modal box runs its own message loop.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WeightBone.Tests
{
	// One class, so xunit runs these one after another: the forms want one thread.
	public class Form1Tests
	{
		static Form1 ShownForm()
		{
			Form1 form = new Form1();
			// The form is shown before each test because the first test expects the lists to be
			// filled and the first items selected by then.
			form.Show();
			return form;
		}

		static ComboBox Combo(Form form, string name)
		{
			// An unknown name gives null here, so the caller then fails with a
			// NullReferenceException.
			return (ComboBox)form.Controls[name];
		}

		// Picks the four items, clicks 称一称 and checks the weight and verse that lb_wight shows.
		static void AssertWeighs(Form form, int year, int month, int day, int hour, string weight, string verse)
		{
			Combo(form, "cb_Year").SelectedIndex = year;
			Combo(form, "cb_Month").SelectedIndex = month;
			Combo(form, "cb_Day").SelectedIndex = day;
			Combo(form, "cb_Hour").SelectedIndex = hour;
			((Button)form.Controls["bt_wight"]).PerformClick();
			string shown = form.Controls["lb_wight"].Text;
			Assert.Contains(weight, shown);
			Assert.EndsWith(verse, shown);
		}

		// Clicks, reads the text of the modal message box that opens, and closes it.
		static string MessageOf(Form form, Action click)
		{
			string text = null;
			Timer timer = new Timer();
			timer.Interval = 100;
			// The timer ticks on the UI thread even while click() is blocked inside the modal box.
			timer.Tick += delegate
			{
				// Any open form other than the test's own form is taken to be the message box.
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
				// Until the box appears, each tick returns and waits for the next one.
				if (box == null)
					return;
				// The box's text is read from its private msgbox_text field, so the box type must
				// keep that field.
				text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
				// The timer is stopped before the box is closed so no later tick reads another
				// form.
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
			// OnClick is protected and labels have no PerformClick, so it is called through
			// reflection.
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(form.Controls[name], new object[] { EventArgs.Empty });
		}

		[Fact]
		public void StartFillsTheListsAndSelectsTheFirstItems()
		{
			using (Form1 form = ShownForm())
			{
				// A range starting at 1940 with 71 items runs from 1940 to 2010.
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
				AssertWeighs(form, 0, 0, 0, 0, "3两9钱", Form1.string_Wigth[17]);
				// 1951, month 4, day 7, 未: 12 + 9 + 8 + 8 = 37.
				AssertWeighs(form, 11, 3, 6, 7, "3两7钱", Form1.string_Wigth[15]);
			}
		}

		[Fact]
		public void WeightsAtBothEndsShowFirstAndLastVerse()
		{
			using (Form1 form = ShownForm())
			{
				// 1968, month 5, day 1, 丑: 4 + 5 + 5 + 6 = 20, under 22, so the first verse.
				AssertWeighs(form, 28, 4, 0, 1, "2两0钱", Form1.string_Wigth[0]);
				// 1978, month 3, day 18, 子: 19 + 18 + 18 + 16 = 71, the last verse.
				AssertWeighs(form, 38, 2, 17, 0, "7两1钱", Form1.string_Wigth[Form1.string_Wigth.Length - 1]);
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
