namespace dabirkhaneh
{
    /// <summary>
    /// Report of the outgoing letters that match the criteria in Class1, read from the Lsender
    /// table; Class1.receiver filters its receiver column.
    /// </summary>
    public class R_Lsender1 : R_Lreceiver1
    {
        public R_Lsender1() : base("Lsender", "receiver", "گیرنده", "گزارش نامه های صادره") { }
    }
}
