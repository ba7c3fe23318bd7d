/*
 * Holds one task's schedule: its name, activity code, integer duration, comments, three baseline
 * start/finish pairs, actual start/finish and scheduled start/finish. The members match
 * PwaTaskInfo's by name and type, but this class has no serialization attributes and raises no
 * change notifications. Each property only reads or writes its private field, with no checks.
 */
using System;

namespace RALDEVEX.OnPublishingValidation
{
    public class PwaSchedule
    {
        private string sTaskName;

        public string TaskName
        {
            get { return sTaskName; }
            set { sTaskName = value; }
        }
        private string sActivityCode;

        public string ActivityCode
        {
            get { return sActivityCode; }
            set { sActivityCode = value; }
        }
        /// <summary>
        /// Duration is a plain int, so an unset task reads 0 rather than "no value"; nothing in the
        /// code gives its unit.
        /// </summary>
        private int iDuration;

        public int Duration
        {
            get { return iDuration; }
            set { iDuration = value; }
        }
        private string sRaldevexComments;

        public string RaldevexComments
        {
            get { return sRaldevexComments; }
            set { sRaldevexComments = value; }
        }

        /// <summary>
        /// Baselines 0, 1 and 2 each keep their own nullable start and finish, where null means no
        /// date was assigned. Nothing requires a start to come before its finish, or both dates of
        /// a pair to be set.
        /// </summary>
        private DateTime? dtBaseline0Start;

        public DateTime? Baseline0Start
        {
            get { return dtBaseline0Start; }
            set { dtBaseline0Start = value; }
        }
        private DateTime? dtBaseline0Finish;

        public DateTime? Baseline0Finish
        {
            get { return dtBaseline0Finish; }
            set { dtBaseline0Finish = value; }
        }
        private DateTime? dtBaseline1Start;

        public DateTime? Baseline1Start
        {
            get { return dtBaseline1Start; }
            set { dtBaseline1Start = value; }
        }
        private DateTime? dtBaseline1Finish;

        public DateTime? Baseline1Finish
        {
            get { return dtBaseline1Finish; }
            set { dtBaseline1Finish = value; }
        }
        private DateTime? dtBaseline2Start;

        public DateTime? Baseline2Start
        {
            get { return dtBaseline2Start; }
            set { dtBaseline2Start = value; }
        }
        private DateTime? dtBaseline2Finish;

        public DateTime? Baseline2Finish
        {
            get { return dtBaseline2Finish; }
            set { dtBaseline2Finish = value; }
        }
        /// <summary>
        /// Actual dates are kept apart from the scheduled Start and Finish below, and setting one
        /// pair never changes the other.
        /// </summary>
        private DateTime? dtActualStart;

        public DateTime? ActualStart
        {
            get { return dtActualStart; }
            set { dtActualStart = value; }
        }
        private DateTime? dtActualFinish;

        public DateTime? ActualFinish
        {
            get { return dtActualFinish; }
            set { dtActualFinish = value; }
        }
        /// <summary>
        /// Start and Finish are stored separately from the baseline and actual dates, so nothing
        /// keeps them in step.
        /// </summary>
        private DateTime? dtStart;

        public DateTime? Start
        {
            get { return dtStart; }
            set { dtStart = value; }
        }
        private DateTime? dtFinish;

        public DateTime? Finish
        {
            get { return dtFinish; }
            set { dtFinish = value; }
        }

    }
}
