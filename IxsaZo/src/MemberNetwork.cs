namespace IxsaZo
{
    /// <summary>
    /// The radio network a member signs in to; PartnerKey is the partner code analytics report.
    /// </summary>
    public class MemberNetwork
    {
        public string PartnerKey { get; set; }
    }
}
