/*
 * Shows an 8 by 8 grid of buttons, each toggling between white and black when clicked. After every
 * click the grid is read row by row into a 64-character string, with 1 for black and 0 for white,
 * and compared with a fixed pattern. On a match the same grid is packed into the 8-byte Skey, one
 * byte per row, which Decrypt uses as DES key and IV to decode a Base64 string for a message box.
 */
using System;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace EZ
{
    public partial class EZ : Form
    {
        private static byte[] Skey = new byte[8];
        private Button[,] buttonArray = new Button[8, 8];

        public EZ()
        {
            InitializeComponent();

            int x = 7;
            int y = 5;

            SuspendLayout();
            for (int i = 0; i < 8; i++)
            {
                // Each row restarts at x = 30 and steps 30 pixels, so button [i, j] sits at (30 +
                // 30j, 5 + 30i).
                x = 30;
                for (int j = 0; j < 8; j++)
                {
                    buttonArray[i, j] = new Button();
                    buttonArray[i, j].Location = new Point(x, y);
                    x += 30;
                    buttonArray[i, j].Size = new Size(25, 25);
                    buttonArray[i, j].BackColor = Color.White;
                    buttonArray[i, j].Click += new EventHandler(Clicked);
                    Controls.Add(buttonArray[i, j]);
                }
                y += 30;
            }
            ResumeLayout(false);
        }

        private void Clicked(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            b.BackColor = b.BackColor == Color.Black ? Color.White : Color.Black;

            string s = "";
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    // Row i, column j becomes character 8i + j.
                    s += buttonArray[i, j].BackColor == Color.Black ? "1" : "0";
                }
            }

            if (s == "1110011110100101111001111000010001000111101001011110011110100100")
            {
                for (int i = 0; i < 8; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        // Eight shifts per row push out all earlier bits, so a repeated match
                        // rebuilds the same key; the first column lands in the high bit.
                        Skey[i] = (byte)(Skey[i] << 1);
                        Skey[i] |= (byte)(buttonArray[i, j].BackColor == Color.Black ? 1 : 0);
                    }
                }

                string decryptedResult = Decrypt("Aw+hFIiHsFl/PAIOHTe1Q0q2VLLL0yGN");
                MessageBox.Show("Correct " + decryptedResult);
            }
        }

        private static string Decrypt(string p_data)
        {
            var csp = new DESCryptoServiceProvider();
            csp.Key = Skey;
            csp.IV = Skey;
            MemoryStream msout = new MemoryStream();
            CryptoStream decoder = new CryptoStream(msout, csp.CreateDecryptor(), CryptoStreamMode.Write);
            byte[] bin = Convert.FromBase64String(p_data);
            decoder.Write(bin, 0, bin.Length);
            // Writes the final block and strips its padding; without this the last block's text
            // would be missing.
            decoder.FlushFinalBlock();
            return Encoding.UTF8.GetString(msout.ToArray());
        }
    }
}
