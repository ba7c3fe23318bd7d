/*
 * Carries a UPC and task name with draft and publication durations stored as text, the actual
 * start and finish times of each, who modified it and when, and an IsChanged flag.
 */
using System;

namespace RALDEVEX.OnPublishingValidation
{
    public class PublishLogger
    {
        public string UPC { get; set; }
        public string Task { get; set; }
        public string DraftDuration { get; set; }
        public string PubDuration { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedDate { get; set; }
        public DateTime DraftActualStart { get; set; }
        public DateTime DraftActualFinish { get; set; }
        public DateTime PubActualStart { get; set; }
        public DateTime PubActualFinish { get; set; }
        public bool IsChanged { get; set; }
    }
}
