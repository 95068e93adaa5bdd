/*
 * Encrypt turns text into UTF-8 Base64, splits that into 4-character chunks, rotates the first
 * chunk to the end, and wraps the chunks between two Base64-encoded Unix-second timestamps joined
 * by the Base64 form of "|", then Base64-encodes the whole string again. Decrypt reverses each
 * step and rejects input whose first timestamp is later than its last. The two buttons feed the
 * top text box through one of these methods into the bottom box. Both methods overwrite the shared
 * static fields, so Delimiter is reset to "|" at the start of each call.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DecriptografarSmart
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private static string PrefixWord = "PREFIX";
        private static string SuffixWord = "SUFFIX";
        private static string Delimiter = "|";
        public static string Encrypt(string input)
        {
            long prefixSecondsEpoch = DateTimeOffset.UtcNow.ToUnixTimeSeconds();

            PrefixWord = Convert.ToBase64String(
            Encoding.UTF8.GetBytes(prefixSecondsEpoch.ToString()));

            Delimiter = "|";

            Delimiter = Convert.ToBase64String(
            Encoding.UTF8.GetBytes(Delimiter));

            string base64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(input));

            // Each index that is a multiple of 4 starts a chunk and the rest yield null and are
            // filtered out; "abcdef" gives "YWJjZGVm", which becomes ["YWJj","ZGVm"].
            string[] arrayBase64 = base64.Select((c, i) =>
                    i % 4 == 0 ? base64.Substring(i, Math.Min(4, base64.Length - i)) : null)
                .Where(w => w is not null)
                .ToArray();

            // Rotating left moves the first chunk to the end, so ["YWJj","ZGVm"] becomes
            // ["ZGVm","YWJj"]; Decrypt rotates it back.
            string[] newArray = arrayBase64.Skip(1).Concat(arrayBase64.Take(1)).ToArray();
            
            long suffixSecondsEpoch = DateTimeOffset.UtcNow.ToUnixTimeSeconds();

            SuffixWord = Convert.ToBase64String(
            Encoding.UTF8.GetBytes(suffixSecondsEpoch.ToString()));

            string result = $"{PrefixWord}{Delimiter}{string.Join(Delimiter, newArray)}{Delimiter}{SuffixWord}";
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(result));
        }

        public static string Decrypt(string encrypted)
        {
            Delimiter = "|";
            string delimiterBase64 = Convert.ToBase64String(
            Encoding.UTF8.GetBytes(Delimiter));

            encrypted = Encoding.UTF8.GetString(Convert.FromBase64String(encrypted));
            // A chunk equal to the encoded delimiter stands between two delimiters: mark it with the plain one.
            string[] parts = encrypted.Replace(delimiterBase64 + delimiterBase64 + delimiterBase64, delimiterBase64 + Delimiter + delimiterBase64)
                .Split(new[] { delimiterBase64 }, StringSplitOptions.None);

            // Prefix, suffix and at least one core part are required; empty input still yields
            // three parts, the middle one empty.
            if (parts.Length < 3)
                throw new Exception("Formato inválido[1]!");

            string firstItem = parts[0];
            var firstItemText = Encoding.UTF8.GetString(Convert.FromBase64String(firstItem));
            // long.Parse throws if the prefix does not decode to digits.
            long firstDate = long.Parse(firstItemText);
            var firstDateUTC = DateTimeOffset.FromUnixTimeSeconds(firstDate).UtcDateTime;
            string lastItem = parts[parts.Length - 1];
            var lastItemText = Encoding.UTF8.GetString(Convert.FromBase64String(lastItem));
            long lastDate = long.Parse(lastItemText);
            var lastDateUTC = DateTimeOffset.FromUnixTimeSeconds(lastDate).UtcDateTime;


            // The prefix timestamp is taken before the suffix, so a well-formed message never has
            // first later than last.
            if (firstDateUTC > lastDateUTC)
                throw new Exception("Formato inválido[4]!");

            string[] thecore = parts.Skip(1).Take(parts.Length - 2).ToArray();

            // Rotating right undoes the left rotation from Encrypt.
            string[] arrayBase64 = thecore.Skip(thecore.Length - 1).Concat(thecore.Take(thecore.Length - 1)).ToArray();

            // This turns the plain "|" marker from the split step back into the encoded delimiter
            // chunk.
            string joinedBase64 = string.Join("", arrayBase64).Replace(Delimiter, delimiterBase64);

            var decrypted = Encoding.UTF8.GetString(Convert.FromBase64String(joinedBase64));

            return decrypted;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                textBox2.Text = Encrypt(textBox1.Text);

            }
            catch (Exception)
            {
                // Failures from Encrypt or Decrypt propagate unchanged to the caller.
                throw;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                textBox2.Text = Decrypt(textBox1.Text);

            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
