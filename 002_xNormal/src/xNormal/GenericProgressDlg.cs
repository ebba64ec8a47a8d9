namespace xNormal
{
    internal class GenericProgressDlg : System.Windows.Forms.Form
    {
    }
}
