/*
 * Fills a details dialog for one update report entry from its list row and report data, using
 * placeholder text where a value is absent.
 */
using RalteVik.Updater.Report;
using System.Globalization;
using System.Windows.Forms;
using RalteVik.Updater.Manager.Controls;

namespace RalteVik.Updater.Forms
{
    public partial class ReportItemDetails : DoubleBufferedForm
    {
        public ReportItemDetails(ListViewItem item, UpdateReportItem updateReportItem)
        {
            InitializeComponent();

            // The description is set only when the row has a second subitem, so a shorter row
            // leaves the header's designer default in place.
            if (item != null && item.SubItems != null && item.SubItems.Count > 1)
            {
                FormHeader.Description = item.SubItems[1].Text;
            }

            if (updateReportItem.RelatedOperation != null && !string.IsNullOrWhiteSpace(updateReportItem.RelatedOperation.RelatedEntityName))
            {
                RelatedFileValueLabel.Text = updateReportItem.RelatedOperation.RelatedEntityName;
            }
            else RelatedFileValueLabel.Text = "(Nenhum)";

            // Times are formatted with the installed OS UI culture, not the current thread
            // culture.
            StartTimeValueLabel.Text = updateReportItem.StartTime.ToString(CultureInfo.InstalledUICulture);
            EndTimeValueLabel.Text = updateReportItem.EndTime.ToString(CultureInfo.InstalledUICulture);

            if (updateReportItem.RelatedException != null)
            {
                // Exception.ToString gives the type, message, stack trace and inner exceptions.
                ErrorDetailsValue.Text = updateReportItem.RelatedException.ToString();
            }
            else ErrorDetailsValue.Text = "(Nenhuma exceção gerada)";
        }
    }
}
