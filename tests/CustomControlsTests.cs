/*
 * Unit tests for the EvteTo edit controls and ListViewEx. Each test builds a control without a
 * form, sets its properties or text, and asserts the result. NumericTextBox is taken through range
 * checks and then a simulated focus loss; IPAddressEdit converts between text and numeric forms;
 * ValidatingTextBox layers two patterns and an owner callback; ListViewEx is sorted on a number
 * column and then on a text column.
 */
using System.Windows.Forms;
using EvteTo.CustomControls;
using NUnit.Framework;

namespace VpxClient.Tests
{
   /// <summary>
   /// The input rules of the EvteTo edit controls and the column sort of ListViewEx.
   /// </summary>
   [TestFixture]
   public class CustomControlsTests
   {
      [Test]
      public void NumericTextBoxTakesDigitsInRangeOnly()
      {
         NumericTextBox box = new NumericTextBox();
         box.Min = 1;
         box.Max = 600;
         // Starts as Valid, so the later assertion only passes if OnInputCompleted actually
         // reported a different value.
         InputCorrectness seen = InputCorrectness.Valid;
         box.OnInputCompleted += delegate(Control c, InputCorrectness v) { seen = v; };
         // Sets 30 as the last valid value, which the final assertion expects to survive the
         // rejected "0".
         box.Value = 30;
         box.Text = "601";
         Assert.AreEqual(InputCorrectness.Invalid, box.Check());
         box.Text = "";
         Assert.AreEqual(InputCorrectness.Bad, box.Check());
         box.Text = "45";
         Assert.AreEqual(InputCorrectness.Valid, box.Check());
         // "0" is below Min of 1, so leaving the box should be refused.
         box.Text = "0";
         box.CreateControl();
         System.ComponentModel.CancelEventArgs leaving = new System.ComponentModel.CancelEventArgs();
         // OnValidating is protected, so reflection calls it to mimic a focus loss; Invoke
         // dispatches virtually, so the box's own override runs.
         typeof(TextBox).GetMethod("OnValidating", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
            .Invoke(box, new object[] { leaving });
         Assert.AreEqual(InputCorrectness.invalid, seen);
         Assert.IsTrue(leaving.Cancel, "a reported bad value keeps the focus");
         Assert.AreEqual(30, box.Value, "an invalid entry keeps the last valid value");
      }

      [Test]
      public void IPAddressEditHoldsFourOctets()
      {
         IPAddressEdit edit = new IPAddressEdit();
         edit.AddressString = "192.168.0.7";
         Assert.AreEqual("192.168.0.7", edit.AddressString);
         // Compares with IPAddress.Address, so edit.Address must use the same byte layout.
         Assert.AreEqual(new System.Net.IPAddress(new byte[] { 192, 168, 0, 7 }).Address, edit.Address);
         edit.Address = 0;
         Assert.AreEqual("0.0.0.0", edit.AddressString);
         edit.AddressString = "10.0.0.256";
         Assert.AreEqual("", edit.AddressString, "an octet above 255 clears the address");
      }

      [Test]
      public void ValidatingTextBoxAppliesBothPatternsAndOwnerRule()
      {
         ValidatingTextBox box = new ValidatingTextBox();
         box.InputFormat = "^([0-9\\.]*)$";
         box.FinalFormat = "^[0-9]+\\.[0-9]+\\.[0-9]+\\.[0-9]+$";
         box.Text = "10.0";
         // "x" breaks InputFormat, so the text reverts to "10.0"; that text still fails
         // FinalFormat, which needs four dot-separated groups.
         box.Text = "10.0x";
         Assert.AreEqual("10.0", box.Text, "an edit breaking InputFormat is undone");
         Assert.IsFalse(box.FormatValid());
         box.Text = "10.0.0.1";
         Assert.IsTrue(box.FormatValid());
         box.OwnerValidate += delegate(string t) { return t != "10.0.0.1"; };
         Assert.IsFalse(box.FormatValid());
      }

      [Test]
      public void ListViewExSortsNumberColumnsByValueAndTextColumnsByText()
      {
         ListViewEx list = new ListViewEx();
         list.CreateControl();
         ColumnHeaderEx name = new ColumnHeaderEx();
         ColumnHeaderEx size = new ColumnHeaderEx();
         size.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Number;
         list.ColumnsEx.Add(name);
         list.ColumnsEx.Add(size);
         foreach (string[] row in new string[][] { new[] { "b", "10 MB" }, new[] { "C", "9 MB" }, new[] { "a", "100 MB" } }) {
            ListViewItem item = list.AddItem(row[0], -1);
            list.AddTextSubItem(item, "size", 1, row[1]);
            list.Items.Add(item);
         }
         // By value, 9 < 10 < 100 gives "C b a"; a text sort of the sizes would give "b a C".
         list.SortByColumn(1, SortOrder.Ascending);
         Assert.AreEqual("C b a", Names(list));
         // Descending gives "C b a" and ascending gives "a b C", so name comparison ignores case;
         // an ordinal compare would put "C" before "a".
         list.SortByColumn(0, SortOrder.Descending);
         Assert.AreEqual("C b a", Names(list));
         list.SortByColumn(0, SortOrder.Ascending);
         Assert.AreEqual("a b C", Names(list));
         SortOrder o = SortOrder.None;
         // Returns the last sorted column and writes its order through the ref argument.
         Assert.AreEqual(0, list.GetSortedColumn(ref o));
         Assert.AreEqual(SortOrder.Ascending, o);
      }

      /// <summary>
      /// Joins item texts with single spaces in current display order; an empty list gives "".
      /// </summary>
      static string Names(ListView list)
      {
         string s = "";
         foreach (ListViewItem item in list.Items) {
            s += (s.Length > 0 ? " " : "") + item.Text;
         }
         return s;
      }
   }
}
