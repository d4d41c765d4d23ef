/*
 * Drives the EZ form through xUnit tests: each test shows a new form, takes its buttons as grid
 * cells, clicks them with PerformClick and checks their colours. The last test expects the click
 * that completes a fixed pattern to throw a CryptographicException.
 */
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Xunit;

namespace EZ
{
    public class EZTests
    {
        private const string Pattern = "1110011110100101111001111000010001000111101001011110011110100100";

        /// <summary>
        /// The cells are read after the form is shown, in the order of the form's Controls
        /// collection, which the tests index into.
        /// </summary>
        private static Button[] ShowCells(EZ form)
        {
            form.Show();
            return form.Controls.OfType<Button>().ToArray();
        }

        [Fact]
        public void StartShowsEightRowsOfEightWhiteCells()
        {
            using (var form = new EZ())
            {
                Button[] cells = ShowCells(form);
                Assert.Equal(64, cells.Length);
                Assert.All(cells, c => Assert.Equal(Color.White, c.BackColor));
                // With 64 cells, eight distinct Top and eight distinct Left values mean an 8 by 8
                // grid.
                Assert.Equal(8, cells.Select(c => c.Top).Distinct().Count());
                Assert.Equal(8, cells.Select(c => c.Left).Distinct().Count());
            }
        }

        [Fact]
        public void ClickTogglesOnlyThatCell()
        {
            using (var form = new EZ())
            {
                Button[] cells = ShowCells(form);
                cells[9].PerformClick();
                Assert.Equal(Color.Black, cells[9].BackColor);
                // Exactly one cell, cell 9, is black after the first click.
                Assert.Single(cells, c => c.BackColor == Color.Black);
                cells[9].PerformClick();
                Assert.All(cells, c => Assert.Equal(Color.White, c.BackColor));
            }
        }

        [Fact]
        public void OnlyTheCheckedPatternReachesDecrypt()
        {
            using (var form = new EZ())
            {
                Button[] cells = ShowCells(form);
                // Character i of Pattern maps to cells[i], and every cell marked '1' except the
                // last is clicked first.
                int last = Pattern.LastIndexOf('1');
                for (int i = 0; i < last; i++)
                {
                    if (Pattern[i] == '1')
                    {
                        cells[i].PerformClick();
                    }
                }
                // The click that completes the pattern is expected to raise the exception out of
                // PerformClick.
                Assert.Throws<CryptographicException>(() => cells[last].PerformClick());
            }
        }
    }
}
