/*
 * Declares a delegate type for void methods that take one file path string.
 */
using System.Windows.Forms;


namespace ObvaRel
{
    public delegate void loadImageDelegate(string filePath);
}
