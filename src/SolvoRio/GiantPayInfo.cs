namespace SolvoRio
{
    /// <summary>
    /// 支付信息, handed to ISolvoRio.Pay.
    /// </summary>
    public class GiantPayInfo
    {
    }
}
