/*
 * Tracks which log file last received a metric's label, and takes new metric and label indices
 * from the caller's counter when the file changes. With messageIndex 10, for example, WriteLabelIn
 * returns false, sets "10" and "11", and leaves messageIndex at 12; it repeats this on every call
 * until SetLabelWritten records the file.
 */
namespace LorreNor.RealtimeMonitoring
{
    internal sealed class MetricValueContext
    {
        private string metricIndex;
        private string labelIndex;
        /// <summary>
        /// Starting at -1 makes the first call with any non-negative file index report false.
        /// </summary>
        private int lastLogControllerFileIndex = -1;

        public string LabelIndex => this.labelIndex;
        public string MetricIndex => this.metricIndex;

        internal void SetLabelWritten(int logControllerFileIndex)
        {
            this.lastLogControllerFileIndex = logControllerFileIndex;
        }

        internal bool WriteLabelIn(int logControllerFileIndex, ref long messageIndex)
        {
            if (this.lastLogControllerFileIndex != logControllerFileIndex)
            {
                this.metricIndex = messageIndex++.ToString();
                this.labelIndex = messageIndex++.ToString();
                return false;
            }

            return true;
        }
    }
}
