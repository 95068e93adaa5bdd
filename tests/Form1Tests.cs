/*
 * Tests Form1 through its window: each test fills textBox1, clicks a button and reads textBox2.
 * The encrypt test checks the output's layout: one Base64 string wrapping segments joined by the
 * Base64 of "|". The segments are a Unix-seconds stamp, the text's Base64 chunks rotated left by
 * one, and a second stamp.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DecriptografarSmart.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Encodes the text's UTF-8 bytes, so B64("|") gives the delimiter that the tests split on.
        /// </summary>
        static string B64(string text) => Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        static string FromB64(string base64) => Encoding.UTF8.GetString(Convert.FromBase64String(base64));

        // Shows the window, types the input and clicks the named button, as a user would.
        static string Click(string button, string input)
        {
            using (var form = new Form1())
            {
                // PerformClick only raises Click on a visible, enabled button, so the form is
                // shown first.
                form.Show();
                form.Controls["textBox1"].Text = input;
                ((Button)form.Controls[button]).PerformClick();
                return form.Controls["textBox2"].Text;
            }
        }

        [Fact]
        public void EncryptButtonWritesStampsAndRotatedChunks()
        {
            long before = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            string output = Click("button1", "Hello, World!");
            long after = DateTimeOffset.UtcNow.ToUnixTimeSeconds();

            string[] parts = FromB64(output)
                .Split(new[] { B64("|") }, StringSplitOptions.None);
            long first = long.Parse(FromB64(parts[0]));
            long last = long.Parse(FromB64(parts[parts.Length - 1]));
            // Together, the two asserts require before <= first <= last <= after: both stamps must
            // be in order and taken during the click.
            Assert.InRange(first, before, last);
            Assert.InRange(last, first, after);
            // "Hello, World!" in Base64 is SGVs bG8s IFdv cmxk IQ==; the first chunk goes last.
            Assert.Equal(new[] { "bG8s", "IFdv", "cmxk", "IQ==", "SGVs" }, parts.Skip(1).Take(parts.Length - 2));
        }

        [Fact]
        public void DecryptButtonGivesBackTheText()
        {
            const string text = "Olá, criptografia com acentuação: ção!";
            // The accented characters check that multi-byte UTF-8 survives the round trip.
            Assert.Equal(text, Click("button2", Form1.Encrypt(text)));
            // "abc|" ends in the chunk fA==, which is also the encoded delimiter.
            Assert.Equal("abc|", Click("button2", Form1.Encrypt("abc|")));
        }

        [Fact]
        public void DecryptButtonRejectsMalformedText()
        {
            // Empty input is expected to fail with code 1.
            Assert.Equal("Formato inválido[1]!", Assert.Throws<Exception>(() => Click("button2", "")).Message);

            // Stamps 200 and 100 wrap one chunk; a first stamp later than the last is expected to
            // fail with code 4.
            string laterFirst = B64(B64("200") + B64("|") + "QUJD" + B64("|") + B64("100"));
            Assert.Equal("Formato inválido[4]!", Assert.Throws<Exception>(() => Click("button2", laterFirst)).Message);
        }
    }
}
