using Newtonsoft.Json;

namespace Velrivel.Core.PCL
{
    /// <summary>
    /// A get member points object
    /// </summary>
    public class GetMemberPoints : BaseData
    {
        public static string Method = "getmemberpoints";
        public static string ParamMemberId = "memberid";

        /// <summary>
        /// Data
        /// </summary>
        [JsonProperty("data")]
        public MemberPoints Data { get; set; }
    }

    /// <summary>
    /// A member points object
    /// </summary>
    public class MemberPoints
    {
        /// <summary>
        /// The members points
        /// </summary>
        [JsonProperty("points")]
        public int Points { get; set; }
    }
}
