/*
 * Prints one block of ticket text to the default printer, drawn in 9-point SimSun at the top-left
 * corner of the page margins. The text is fixed when the object is built, and each Print call
 * sends a fresh print job.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Lanvotor.Spa.Utility
{
    /// <summary>
    /// 把小票文字打印到默认打印机；没有安装打印机时不打印，打印失败时提示，不抛给调用者。
    /// </summary>
    public class PrintService
    {
        private readonly string m_Content;

        public PrintService(string content)
        {
            m_Content = content;
        }

        public void Print()
        {
            using (PrintDocument document = new PrintDocument())
            using (Font font = new Font("SimSun", 9))
            using (StringFormat format = new StringFormat())
            {
                // With no valid default printer, Print returns without printing and without any
                // message.
                if (!document.PrinterSettings.IsValid)
                {
                    return;
                }
                // Tab stops sit 60 units apart, so tab-separated ticket fields line up in columns.
                format.SetTabStops(0, new float[] { 60, 60, 60 });
                // The handler draws all of the text in one call and never sets HasMorePages, so
                // exactly one page is printed.
                document.PrintPage += (sender, e) => e.Graphics.DrawString(m_Content, font, Brushes.Black, e.MarginBounds.Location, format);
                try
                {
                    document.Print();
                }
                catch (Exception printException)
                {
                    // Print errors end in a message box and go no further, so callers never get an
                    // exception from printing.
                    MessageBox.Show("小票打印失败,错误信息：" + printException.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
    }
}
