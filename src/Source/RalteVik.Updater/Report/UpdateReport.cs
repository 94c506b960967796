/*
 * Collects one UpdateReportItem per applied operation and reduces them to a single success flag.
 */
using System.Collections.Generic;

namespace RalteVik.Updater.Report
{
    public class UpdateReport
    {
        public List<UpdateReportItem> Items { get; protected set; }

        /// <summary>
        /// An empty report counts as successful. A single item whose status is not Success,
        /// including the default Unknown, makes this false.
        /// </summary>
        public bool SuccessfulUpdate 
        {
            get
            {
                if (Items != null && Items.Count > 0)
                {
                    foreach (UpdateReportItem item in Items)
                    {
                        if (item.Status != UpdateReportItemStatus.Success)
                            return false;
                    }
                }
                return true;
            }
        }

        public UpdateReport()
        {
            Items = new List<UpdateReportItem>();
        }

        public void Register(UpdateReportItem item)
        {
            if (item != null)
                Items.Add(item);
        }
    }
}
