namespace xNormal
{
    // filled by: Tool: ray distance calculator
    internal class DistanceCalculatorDlg : System.Windows.Forms.Form
    {
    }
}
