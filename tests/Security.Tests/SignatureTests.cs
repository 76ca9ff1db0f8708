/*
 * Creates and checks detached OpenPGP signatures through the form: a file signed with a store key,
 * a file signed with an outside key file, and a string signed first by a store key and then by
 * that key's sub key, built directly with BouncyCastle. File operations report through message
 * boxes that appear later, so each step waits with WaitForBoxes for the running total of boxes
 * before reading the last one. String operations report at once. Valid and Broken are the store
 * verdicts, which must match word for word.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DidiSoft.Pgp;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;
using quaravio;
using Xunit;

namespace Security.Tests
{
    public class SignatureTests
    {
        private const string Valid = "The signature is valid. It was made with the key in the Key Store and the data has not been changed.";
        private const string Broken = "The signature is NOT valid. The data or the signature has been changed.";

        /// <summary>Pumps messages, so the workers' completions and the message boxes run, until the count of boxes is reached.</summary>
        private static void WaitForBoxes(MessageBoxes boxes, int count)
        {
            // Polls every 10 ms, pumping messages each time, and fails once 60 seconds pass,
            // quoting the last box seen. The count is the total since the MessageBoxes was
            // created, so a test that has already seen two boxes waits for 3 to see the next one.
            for (Stopwatch clock = Stopwatch.StartNew(); boxes.Texts.Count < count; System.Threading.Thread.Sleep(10))
            {
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(60), "no message box after " + boxes.Last);
                Application.DoEvents();
            }
        }

        private static string TempFile(string extension, string content)
        {
            // The 32-digit GUID name keeps each file apart from the others in the same folder.
            string path = Path.Combine(Ui.ConfigHome, Guid.NewGuid().ToString("N") + extension);
            File.WriteAllText(path, content);
            return path;
        }

        private static void Type(Form1 form, string box, string text)
        {
            // Sets the text directly instead of typing it, so only the value the form reads
            // matters.
            form.Get<TextBox>(box).Text = text;
        }

        [Fact]
        public void AFileSignedWithAStoreKeyVerifiesWithTheStoreUntilItChanges()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    form.Show();
                    form.SignIn();
                    KeyPairInformation key = KeyStoreTests.AddKey(form, "File Signer <file@example.com>");
                    string data = TempFile(".txt", "The data to sign.\n");
                    string signature = data + ".asc";
                    // The key id in the user id box names the store key to sign with.
                    Type(form, "txtprivateKeyUserId", key.KeyIdHex);
                    // The two queued paths answer the two file pickers in the order they open: the
                    // data file first, then the signature output.
                    boxes.Files.Enqueue(data);
                    form.Press("btnGetInputFile");
                    boxes.Files.Enqueue(signature);
                    form.Press("btnOutputSigFile");
                    Type(form, "txtCreatePriPW", "wrong");
                    form.Press("btnCreateDetachedSignature");
                    // A wrong password is refused without any wait, which makes it the first box.
                    Assert.Equal("Sorry, but it seems that the password is not correct for the key you selected. Please try again.", boxes.Last);
                    Type(form, "txtCreatePriPW", "key-password");
                    form.Press("btnCreateDetachedSignature");
                    // The second box is the success report that arrives later.
                    WaitForBoxes(boxes, 2);
                    Assert.Equal("The detached signature was created successfully.\n\n" + signature, boxes.Last);
                    Assert.StartsWith("-----BEGIN PGP SIGNATURE-----", File.ReadAllText(signature));

                    // The second verify panel checks the signature against the store, using the
                    // paths typed into its boxes.
                    Type(form, "txtOriginalSignedFile2", data);
                    Type(form, "txtDetachedPGPSignature2", signature);
                    form.Press("btnVerifyingFile2");
                    WaitForBoxes(boxes, 3);
                    Assert.Equal(Valid, boxes.Last);
                    // One appended line is enough to make the same signature invalid.
                    File.AppendAllText(data, "A changed line.\n");
                    form.Press("btnVerifyingFile2");
                    WaitForBoxes(boxes, 4);
                    Assert.Equal(Broken, boxes.Last);
                }
            });
        }

        [Fact]
        public void AFileSignedWithAKeyFileIsUnknownToTheStoreUntilItsPublicKeyFileVerifiesAndIsImported()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    form.Show();
                    form.SignIn();
                    // The key is generated in a separate KeyStore, so the form's store does not
                    // hold it until the import at the end.
                    KeyStore other = new KeyStore();
                    KeyPairInformation key = other.GenerateKeyPair(1024, "Outside Signer <outside@example.com>", KeyAlgorithm.RSA, "key-password",
                        new[] { CompressionAlgorithm.ZIP }, new[] { DidiSoft.Pgp.HashAlgorithm.SHA256 }, new[] { CypherAlgorithm.AES_256 }, 0);
                    // The program's own key-pair export (a public block, then a private block) is the private key file.
                    string secretFile = Path.Combine(Ui.ConfigHome, Guid.NewGuid().ToString("N") + ".asc");
                    other.ExportKeyRing(secretFile, key.KeyIdHex, true);
                    // The public half is written to its own file for the later check that verifies
                    // with a key file.
                    string publicFile = TempFile(".asc", other.ExportPublicKeyAsString(key.KeyIdHex));
                    string data = TempFile(".txt", "Signed outside the store.\n");
                    string signature = data + ".sig";

                    Type(form, "txtDataFile2", data);
                    Type(form, "txtSignatureOutputFile2", signature);
                    Type(form, "txtPrivateKey2", secretFile);
                    Type(form, "txtCreatePriPW2", "key-password");
                    // Signs with the key file, not a store key; this is the first box of the test.
                    form.Press("btnCreateSigningSignature2");
                    WaitForBoxes(boxes, 1);
                    Assert.Equal("The detached signature was created successfully.\n\n" + signature, boxes.Last);

                    Type(form, "txtOriginalSignedFile2", data);
                    Type(form, "txtDetachedPGPSignature2", signature);
                    form.Press("btnVerifyingFile2");
                    WaitForBoxes(boxes, 2);
                    // Checking with the store alone fails because the signing key is not there.
                    Assert.Equal("The OpenPGP Public Key that made this signature is not in the Key Store.", boxes.Last);

                    Type(form, "txtOriginalSignedFile", data);
                    Type(form, "txtDetachedPGPSignature", signature);
                    Type(form, "txtSigningPubkey", publicFile);
                    // The key file panel reports both checks and the import in one box.
                    form.Press("btnVerifyingFile");
                    WaitForBoxes(boxes, 3);
                    Assert.Equal("Check 1, with the Public Key file: The signature is valid. It was made with the key in the Public Key file and the data has not been changed."
                        + "\n\nCheck 2, with the Key Store: " + Valid + "\n\nThe OpenPGP Public Key was imported into the Key Store.", boxes.Last);
                    // After the import, the key list has a row with the outside key's id in its
                    // third column.
                    Assert.Contains(form.Get<ListView>("listKeys").Items.Cast<ListViewItem>(), row => row.SubItems[2].Text == key.KeyIdHex);
                }
            });
        }

        [Fact]
        public void AStringSignatureVerifiesWhateverTheLineEndsButNotOnceTheMessageChanges()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    form.Show();
                    form.SignIn();
                    KeyPairInformation key = KeyStoreTests.AddKey(form, "String Signer <string@example.com>");
                    Type(form, "txtMessageSigningUserID", key.KeyIdHex);
                    // The message is signed with CRLF line ends, while the verify step below uses
                    // LF only.
                    Type(form, "txtSigningStringMessageIn", "Meet at noon.\r\nBring the map.");
                    Type(form, "txtMessageSigningPW", "key-password");
                    // String signing writes the armoured signature to the output box and shows no
                    // message box.
                    form.Press("btnDetachedStringSigning");
                    string signature = form.Get<TextBox>("txtSigningStringMessageOut").Text;
                    Assert.StartsWith("-----BEGIN PGP SIGNATURE-----", signature);

                    Type(form, "txtSignedStringSignature", signature);
                    Type(form, "txtVarifyPlainMessage", "Meet at noon.\nBring the map.");
                    form.Press("btnVerifyDetachedSignedString");
                    // The signature still verifies with LF line ends, but changing one word in the
                    // message breaks it.
                    Assert.Equal(Valid, boxes.Last);
                    Type(form, "txtVarifyPlainMessage", "Meet at one.\nBring the map.");
                    form.Press("btnVerifyDetachedSignedString");
                    Assert.Equal(Broken, boxes.Last);

                    // A signature made by a sub key, as by a GnuPG key's signing sub key, is found in the store too.
                    var secretRing = (PgpSecretKeyRing)typeof(KeyPairInformation).GetProperty("SecretKeyRing", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(key);
                    // Single requires the key built by AddKey to have exactly one key besides its
                    // master key.
                    PgpSecretKey subKey = secretRing.GetSecretKeys().Cast<PgpSecretKey>().Single(k => !k.IsMasterKey);
                    var generator = new PgpSignatureGenerator(subKey.PublicKey.Algorithm, HashAlgorithmTag.Sha256);
                    // OpenPGP computes a canonical text signature over the text with its line ends
                    // normalised to CRLF, so the signature matches however the message ends its
                    // lines.
                    generator.InitSign(PgpSignature.CanonicalTextDocument, subKey.ExtractPrivateKey("key-password".ToCharArray()));
                    byte[] message = Encoding.UTF8.GetBytes("Meet at noon.\nBring the map.");
                    generator.Update(message, 0, message.Length);
                    var armored = new MemoryStream();
                    // Disposing the armour stream writes its closing line before the bytes are
                    // read.
                    using (var armor = new ArmoredOutputStream(armored))
                    {
                        generator.Generate().Encode(armor);
                    }
                    Type(form, "txtSignedStringSignature", Encoding.ASCII.GetString(armored.ToArray()));
                    Type(form, "txtVarifyPlainMessage", "Meet at noon.\nBring the map.");
                    form.Press("btnVerifyDetachedSignedString");
                    Assert.Equal(Valid, boxes.Last);
                    // There are three boxes, one for each verify press; signing added none.
                    Assert.Equal(3, boxes.Texts.Count);
                }
            });
        }
    }
}
