/*
 * Tests drive Form1 through reflection with these extension methods. Get reads a private field by
 * name, Call invokes a private method, and Press calls a button's "_Click" handler. SignIn fills
 * the sign-in boxes before pressing btnOK, and Store reopens the key store the way the handlers
 * open it.
 */
using System.Reflection;
using quaravio;

namespace Security.Tests
{
    /// <summary>
    /// Reaches Form1's private controls, fields and handlers, as the designer code wires them.
    /// </summary>
    internal static class FormAccess
    {
        public const string UserName = "Tester";
        public const string Password = "Secret-Pass-1";
        /// <summary>
        /// One flag set finds any field or method, whether it is static or instance, public or
        /// private.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(this Form1 form, string name)
        {
            // A misspelled name makes GetField return null, so GetValue throws a
            // NullReferenceException.
            return (T)typeof(Form1).GetField(name, Any).GetValue(form);
        }

        public static object Call(this Form1 form, string name, params object[] args)
        {
            try
            {
                return typeof(Form1).GetMethod(name, Any).Invoke(form, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrowing the inner exception lets a test catch the handler's own exception
                // type rather than the reflection wrapper.
                throw ex.InnerException;
            }
        }

        /// <summary>Clicks a button's handler (name + "_Click") as the program wires it.</summary>
        public static void Press(this Form1 form, string button)
        {
            form.Call(button + "_Click", form.Get<object>(button), System.EventArgs.Empty);
        }

        public static void SignIn(this Form1 form, string userName = UserName, string password = Password)
        {
            form.Get<System.Windows.Forms.TextBox>("txtUserName").Text = userName;
            form.Get<System.Windows.Forms.TextBox>("txtMasterPassword").Text = password;
            form.Get<System.Windows.Forms.TextBox>("textBox3").Text = password;
            form.Press("btnOK");
        }

        /// <summary>The signed-in user's key store, opened as every handler opens it.</summary>
        public static DidiSoft.Pgp.KeyStore Store(this Form1 form)
        {
            // Store always hashes the default credentials, so it opens only a store that was
            // created by a SignIn with the defaults.
            string password = (string)form.Call("Sha256FromStringToBase64", UserName, Password);
            return (DidiSoft.Pgp.KeyStore)form.Call("KeyStoreOpenDoor", form.Get<string>("strKSLocation"), password);
        }
    }
}
