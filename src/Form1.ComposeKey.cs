using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using DidiSoft.Pgp;

namespace quaravio
{
    public partial class Form1 : Form
    {
        private void btnCreateKey_Click(object sender, EventArgs e)
        {
            if (txtComposeUserName.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please enter a Name.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtComposeUserName.Focus();
                return;
            }
            if (txtUserId.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please enter an Email.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtUserId.Focus();
                return;
            }
            if (txtPassword.TextLength < 1)
            {
                MessageBox.Show("Please enter the Private Key Password.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtPassword.Focus();
                return;
            }
            string userId = txtComposeUserName.Text.Trim() + " <" + txtUserId.Text.Trim() + ">";

            // The Defaults tab makes a 3072-bit RSA key for two years; the other tab takes every choice from its controls.
            bool defaults = TabControlKeyGen.SelectedTab == TabPage2;
            int keyType = defaults ? 0 : cmbType.SelectedIndex;
            if (keyType < 0)
            {
                MessageBox.Show("Please select a Key Algorithm.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (keyType < 2 && !defaults && CBKeySize2048.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a Key Size.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (keyType == 2 && cmbEcCurve.SelectedIndex < 0)
            {
                MessageBox.Show("Please select an Elliptic Curve.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            List<CypherAlgorithm> ciphers = Checked(new Dictionary<CheckBox, CypherAlgorithm>
            {
                { chkCast5, CypherAlgorithm.CAST5 }, { chkAES128, CypherAlgorithm.AES_128 }, { chkAES192, CypherAlgorithm.AES_192 },
                { chkAES256, CypherAlgorithm.AES_256 }, { chkTWOFISH, CypherAlgorithm.TWOFISH }, { chkBLOWFISH, CypherAlgorithm.BLOWFISH },
                { chkTRIPLE_DES, CypherAlgorithm.TRIPLE_DES }, { chkSAFER, CypherAlgorithm.SAFER }, { chkCAMELLIA_128, CypherAlgorithm.CAMELLIA_128 },
                { chkCAMELLIA_192, CypherAlgorithm.CAMELLIA_192 }, { chkCAMELLIA_256, CypherAlgorithm.CAMELLIA_256 }
            });
            List<DidiSoft.Pgp.HashAlgorithm> hashes = Checked(new Dictionary<CheckBox, DidiSoft.Pgp.HashAlgorithm>
            {
                { chkSHA1, DidiSoft.Pgp.HashAlgorithm.SHA1 }, { chkSHA256, DidiSoft.Pgp.HashAlgorithm.SHA256 }, { chkSHA384, DidiSoft.Pgp.HashAlgorithm.SHA384 },
                { chkSHA512, DidiSoft.Pgp.HashAlgorithm.SHA512 }, { chkSHA224, DidiSoft.Pgp.HashAlgorithm.SHA224 }, { chkMD5, DidiSoft.Pgp.HashAlgorithm.MD5 },
                { chkMD2, DidiSoft.Pgp.HashAlgorithm.MD2 }, { chkRIPEMD160, DidiSoft.Pgp.HashAlgorithm.RIPEMD160 }
            });
            List<CompressionAlgorithm> compressions = Checked(new Dictionary<CheckBox, CompressionAlgorithm>
            {
                { chkZip, CompressionAlgorithm.ZIP }, { chkZLib, CompressionAlgorithm.ZLIB }, { chkBZip2, CompressionAlgorithm.BZIP2 },
                { chkUncompressed, CompressionAlgorithm.UNCOMPRESSED }
            });
            if (ciphers.Count < 1 || hashes.Count < 1 || compressions.Count < 1)
            {
                MessageBox.Show("Please select at least one Cipher, one Hashing and one Compression algorithm.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (cbAES.Checked)
            {
                ciphers = ciphers.OrderBy(c => c == CypherAlgorithm.AES_256 || c == CypherAlgorithm.AES_192 || c == CypherAlgorithm.AES_128 ? 0 : 1).ToList();
            }
            long days = defaults ? (DateTime.Today.AddYears(2) - DateTime.Today).Days
                : rbtNever.Checked ? 0 : (dateTimePicker1.Value.Date - DateTime.Today).Days;
            if (days < 0 || (days == 0 && !rbtNever.Checked))
            {
                MessageBox.Show("Please select an expiration date after today.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                KeyStore keyStore = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
                if (keyType == 2)
                {
                    keyStore.GenerateEccKeyPair((EcCurve)cmbEcCurve.SelectedIndex, userId, txtPassword.Text, compressions.ToArray(), hashes.ToArray(), ciphers.ToArray(), days);
                }
                else
                {
                    int keySize = defaults ? 3072 : int.Parse(CBKeySize2048.Text);
                    keyStore.GenerateKeyPair(keySize, userId, keyType == 0 ? KeyAlgorithm.RSA : KeyAlgorithm.ELGAMAL, txtPassword.Text, compressions.ToArray(), hashes.ToArray(), ciphers.ToArray(), days);
                }
                RefreshKeys();
                if (keyStore.ContainsKey(userId))
                {
                    MessageBox.Show("Your OpenPGP Key for User ID: \"" + userId + "\" has been generated. Please check the Key Store.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Your OpenPGP Key for User ID: \"" + userId + "\" was not generated.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (PGPException ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private static List<T> Checked<T>(Dictionary<CheckBox, T> boxes)
        {
            return boxes.Where(box => box.Key.Checked).Select(box => box.Value).ToList();
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool ec = cmbType.SelectedIndex == 2;
            cmbEcCurve.Enabled = ec;
            Label98.Enabled = ec;
            CBKeySize2048.Enabled = !ec;
            lblSize.Enabled = !ec;
        }

        /// <summary>
        /// A random password of letters, digits and signs, between Min and Max characters long.
        /// </summary>
        private void btnGeneratePassword_Click(object sender, EventArgs e)
        {
            int min, max;
            if (!int.TryParse(txtMin.Text, out min) || !int.TryParse(txtMax.Text, out max) || min < 1 || min > max)
            {
                MessageBox.Show("Please enter numbers for Min and Max, with Min not more than Max.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            const string characters = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789!#$%&*+-=?@^_~";
            using (RNGCryptoServiceProvider random = new RNGCryptoServiceProvider())
            {
                byte[] bytes = new byte[4];
                Func<int, int> next = bound =>
                {
                    random.GetBytes(bytes);
                    return (int)(BitConverter.ToUInt32(bytes, 0) % (uint)bound);
                };
                int length = min + next(max - min + 1);
                txtPassword.Text = new string(Enumerable.Range(0, length).Select(i => characters[next(characters.Length)]).ToArray());
            }
        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            txtChrCount.Text = txtPassword.TextLength.ToString();
            RatePassword(txtPassword.Text, passwordStrengthControl11);
        }

        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void CheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            txtPassword.UseSystemPasswordChar = CheckBox2.Checked;
        }
    }
}
