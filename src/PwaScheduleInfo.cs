/*
 * Gathers a list of PwaTaskInfo tasks, taken from the service reference types, with a baseline
 * type code, a set of separate true/false flags, two string lists and an outcome made of
 * ResultsValue, MessageValue and ExceptionOccurred. Each property is a plain read/write wrapper
 * over a private field marked DataMember. No member computes another, so flags and outcome hold
 * whatever callers last assigned. No constructor does extra setup, so all three lists start null
 * and every bool starts false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using RALDEVEX.OnPublishingValidation.poolipmschws;

namespace RALDEVEX.OnPublishingValidation
{
    public class PwaScheduleInfo
    {
        /// <summary>
        /// This list stays null until a caller assigns one, so code that adds tasks must create the
        /// list first.
        /// </summary>
        private List<PwaTaskInfo> lProjectTaskInfo;

        [DataMember]
        public List<PwaTaskInfo> ProjectTaskInfo
        {
            get { return lProjectTaskInfo; }
            set { lProjectTaskInfo = value; }
        }
        /// <summary>
        /// The baseline type code is free text and is never checked against any set of values.
        /// </summary>
        private string sBaselineTypeCode;

        [DataMember]
        public string BaselineTypeCode
        {
            get { return sBaselineTypeCode; }
            set { sBaselineTypeCode = value; }
        }
        private bool bValidate95;

        [DataMember]
        public bool Validate95
        {
            get { return bValidate95; }
            set { bValidate95 = value; }
        }
        private bool bHasDuplicates;

        [DataMember]
        public bool HasDuplicates
        {
            get { return bHasDuplicates; }
            set { bHasDuplicates = value; }
        }
        private bool bHasFutureActuals;

        [DataMember]
        public bool HasFutureActuals
        {
            get { return bHasFutureActuals; }
            set { bHasFutureActuals = value; }
        }
        /// <summary>
        /// The ContainsTask flags through ContainsTask80 are each stored on their own and none is
        /// derived from ProjectTaskInfo. Replacing or editing the task list leaves them unchanged.
        /// </summary>
        private bool bContainsTask22;

        [DataMember]
        public bool ContainsTask22
        {
            get { return bContainsTask22; }
            set { bContainsTask22 = value; }
        }
        private bool bContainsTask52;

        [DataMember]
        public bool ContainsTask52
        {
            get { return bContainsTask52; }
            set { bContainsTask52 = value; }
        }
        private bool bContainsTask52T;

        [DataMember]
        public bool ContainsTask52T
        {
            get { return bContainsTask52T; }
            set { bContainsTask52T = value; }
        }
        private bool bContainsTask51;

        [DataMember]
        public bool ContainsTask51
        {
            get { return bContainsTask51; }
            set { bContainsTask51 = value; }
        }
        private bool bContainsTask51T;

        [DataMember]
        public bool ContainsTask51T
        {
            get { return bContainsTask51T; }
            set { bContainsTask51T = value; }
        }

        private bool bContainsTask70R;

        [DataMember]
        public bool ContainsTask70R
        {
            get { return bContainsTask70R; }
            set { bContainsTask70R = value; }
        }
        private bool bContainsTask49X;

        [DataMember]
        public bool ContainsTask49X
        {
            get { return bContainsTask49X; }
            set { bContainsTask49X = value; }
        }
        private bool bContainsTask49;

        [DataMember]
        public bool ContainsTask49
        {
            get { return bContainsTask49; }
            set { bContainsTask49 = value; }
        }

        private bool bContainsTask80;

        [DataMember]
        public bool ContainsTask80
        {
            get { return bContainsTask80; }
            set { bContainsTask80 = value; }
        }

        /// <summary>
        /// The two approval flags are independent of StatusCodesThatRequireApproval, and setting
        /// either flag does not fill the list.
        /// </summary>
        private bool bChangeRequiresApproval;

        [DataMember]
        public bool ChangeRequiresApproval
        {
            get { return bChangeRequiresApproval; }
            set { bChangeRequiresApproval = value; }
        }
        private bool bChangeRequiresStatusApproval;

        [DataMember]
        public bool ChangeRequiresStatusApproval
        {
            get { return bChangeRequiresStatusApproval; }
            set { bChangeRequiresStatusApproval = value; }
        }
        /// <summary>
        /// This list is null until assigned, and as a List it keeps repeats and insertion order.
        /// </summary>
        private List<string> lStatusCodesThatRequireApproval;

        [DataMember]
        public List<string> StatusCodesThatRequireApproval
        {
            get { return lStatusCodesThatRequireApproval; }
            set { lStatusCodesThatRequireApproval = value; }
        }

        /// <summary>
        /// This flag is set apart from ResultsValue, so a true ResultsValue and a true
        /// ExceptionOccurred can coexist.
        /// </summary>
        private bool bExceptionOccurred;

        [DataMember]
        public bool ExceptionOccurred
        {
            get { return bExceptionOccurred; }
            set { bExceptionOccurred = value; }
        }

        /// <summary>
        /// The public name ResultsValue differs from its field bResults, so search for both when
        /// tracing uses.
        /// </summary>
        private bool bResults;

        [DataMember]
        public bool ResultsValue
        {
            get { return bResults; }
            set { bResults = value; }
        }
        /// <summary>
        /// MessageValue is backed by sResultsMessage and stays null until a message is assigned.
        /// </summary>
        private string sResultsMessage;

        [DataMember]
        public string MessageValue
        {
            get { return sResultsMessage; }
            set { sResultsMessage = value; }
        }

        /// <summary>
        /// This list is null until assigned and may hold repeated entries.
        /// </summary>
        private List<string> lRequiresRebaseline;
        [DataMember]
        public List<string> RequiresRebaseline
        {
            get { return lRequiresRebaseline; }
            set { lRequiresRebaseline = value; }
        }

        /// <summary>
        /// This flag defaults to false and has no link to the task list or the other flags.
        /// </summary>
        private bool bPeOrStudyOnlyTemplate;

        [DataMember]
        public bool PeOrStudyOnlyTemplate
        {
            get { return bPeOrStudyOnlyTemplate; }
            set { bPeOrStudyOnlyTemplate = value; }
        }

    }// end of class
}
