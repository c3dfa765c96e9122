/*
 * Wraps one insurance product part for display, exposing its extra detail pairs as a list and a
 * flag telling whether any exist. A null part gives null and false.
 */
using MobileCMSServiceReference;
using System.Collections.Generic;
using System.Linq;

namespace Velrivel.Views.Models.Insurance
{
    public class InsuranceProductPartModel
    {
        public InsuranceProductPart Part { get; }


        public bool HasDetails => Part?.ExtraDetailInfo != null && Part.ExtraDetailInfo.Any();

        public IList<KeyValuePair<string, string>> Details => Part?.ExtraDetailInfo?.ToList();

        public InsuranceProductPartModel(InsuranceProductPart part)
        {
            Part = part;
        }
    }
}
