using Newtonsoft.Json;

namespace IxsaZo.Support
{
    public static class Serialization
    {
        /// <summary>
        /// Newtonsoft reads [DataContract] types by their [DataMember] names.
        /// </summary>
        public static T FromJson<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
