using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using Xunit;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.Tests
{
    /// <summary>The telephone's phone book and call log; out of the build with their button cells (see the test csproj).</summary>
    public partial class MixerViewTests
    {
        /// <summary>
        /// Wraps obj as a successful telephone answer of the given sub-message, the shape the
        /// views' TelEventHandle takes.
        /// </summary>
        private static NetEventArgs TelAnswer(EMsgTel sub, object obj)
        {
            return new NetEventArgs(new CorePackData { Result = StrCode.Success, ObjData = obj, NetMsg = new TagNetMsg { MsgSub = (byte)sub } });
        }

        /// <summary>
        /// Single throws unless the view holds exactly one grid; a cell whose value is not a string
        /// reads as null.
        /// </summary>
        private static string[] Row(Control view, int row) => view.Controls.OfType<DataGridView>().Single().Rows[row].Cells.Cast<DataGridViewCell>().Select(c => c.Value as string).ToArray();

        /// <summary>
        /// Pads with NULs to the fixed field width before encoding, so ASCII text gives exactly
        /// length bytes.
        /// </summary>
        private static byte[] Field(string text, int length) => Encoding.UTF8.GetBytes(text.PadRight(length, '\0'));

        [Fact]
        public void PhoneBookAndCallLogShowTheTelephonesAnswers()
        {
            var book = new ContactView();
            book.TelEventHandle(null, TelAnswer(EMsgTel.MsgTelPbGetRes, new[] { new AddrElement { Index = 4, Name = Field("Ann", MaxAddrName), Number = Field("5551", MaxNumberStrLen) } }));
            // The modify answer carries the same Index 4 as the entry read above, so row 0 is
            // expected to show the new name and number.
            book.TelEventHandle(null, TelAnswer(EMsgTel.MsgTelPbModifyRes, new AddrElement { Index = 4, Name = Field("Anna", MaxAddrName), Number = Field("5552", MaxNumberStrLen) }));
            Assert.Equal(new[] { "Anna", "5552" }, Row(book, 0).Take(2));

            var log = new CalllogView();
            // Type 2 is expected to show as "Missed"; Duration 65 shows as 00:01:05, one minute
            // and five seconds.
            log.TelEventHandle(null, TelAnswer(EMsgTel.MsgTelLogGetRes, new[] { new CallRcd { Type = 2, Number = Field("5551", MaxNumberStrLen), Duration = 65 } }));
            Assert.Equal(new[] { "Missed", "5551" }, Row(log, 0).Take(2));
            Assert.Equal("00:01:05", Row(log, 0)[3]);
        }
    }
}
