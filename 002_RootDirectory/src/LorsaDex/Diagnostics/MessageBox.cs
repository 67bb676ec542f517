/*
 * Any use of this type fails to compile and points to SOLRAZOMessage.Show.
 */
using System;
using System.Windows.Forms;

namespace LorsaDex.Diagnostics
{
    [Obsolete("Use SOLRAZOMessage.Show instead", true)]
    public class MessageBox
    {
    }
}
