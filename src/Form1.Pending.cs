using System;
using System.ComponentModel;
using System.Security;
using System.Windows.Forms;
using DidiSoft.Pgp;

namespace quaravio
{
    /// <summary>
    /// Handlers and helpers not yet written. Each moves, with its body, into the Form1 file for
    /// its area; this file ends empty and is deleted.
    /// </summary>
    public partial class Form1
    {

    }
}
