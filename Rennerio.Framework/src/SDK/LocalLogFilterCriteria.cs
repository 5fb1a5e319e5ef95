/*
 * Carries the settings of an access-log query and turns them into the terminal's Criteria, with
 * one Values key per property, each written as text.
 */
using Morpho.MorphoAccess.Maci;
using System;

namespace Rennerio.Framework.SDK
{
    /// <summary>
    /// The filter of a request for the Idemia terminal's access log (lines, kind, user, dates, log ids, read state),
    /// turned into the terminal's criteria by ToSigmaCriteria.
    /// </summary>
    public class LocalLogFilterCriteria
    {
        public int LineOffset { get; set; }
        public int LineCount { get; set; }
        public OperationLogFilter LogFilter { get; set; }
        public LogAction LogAction { get; set; }
        public OperationLogStatus LogStatus { get; set; }
        public string UserId { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public bool HasPhoto { get; set; }
        public UInt64 StartLogId { get; set; }
        public UInt64 EndLogId { get; set; }
        public ReadStatus ReadStatus { get; set; }

        /// <summary>
        /// Sets all twelve keys on every call, defaults included: an unset LineCount goes as "0",
        /// the enums as their ToString text, and the dates and UserId as they stand, null included.
        /// </summary>
        public Criteria ToSigmaCriteria()
        {
            var criteria = new Criteria();
            criteria.Values["line_offset"] = LineOffset.ToString();
            criteria.Values["line_count"] = LineCount.ToString();
            criteria.Values["log_filter"] = LogFilter.ToString();
            criteria.Values["log_action"] = LogAction.ToString();
            criteria.Values["log_status"] = LogStatus.ToString();
            criteria.Values["user_id"] = UserId;
            criteria.Values["start_date"] = StartDate;
            criteria.Values["end_date"] = EndDate;
            // bool.ToString gives "True" or "False", capitalised.
            criteria.Values["has_photo"] = HasPhoto.ToString();
            // The UInt64 ids go as plain decimal digits, so 4500 goes as "4500".
            criteria.Values["start_log_id"] = StartLogId.ToString();
            criteria.Values["end_log_id"] = EndLogId.ToString();
            criteria.Values["read_status"] = ReadStatus.ToString();
            return criteria;
        }
    }
}
