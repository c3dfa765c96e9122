/*
 * Data holder for a subscription's id, an optional event date and a unit.
 */
using System;

namespace MobileCMS_DTO
{
    public class ContentSubscription
    {
        public int ContentSubscriptionId { get; set; }
        public DateTime? EventDate { get; set; }
        public string Unit { get; set; }
    }
}
