using ALVITIA.Native.Enums;

namespace ALVITIA.Native.Interfaces
{
    /// <summary>
    /// What a financial platform SDK quick deposit is opened with: product, colours, journey,
    /// operator and the amount the player still needs (0 when none was asked for).
    /// </summary>
    public class GamingAppQuickDepositConfig
    {
        public GamingAppQuickDepositConfig(GamingAppDKProduct product, GamingAppColorMode colorMode, GamingAppQuickDepositFlowType depositFlowType, GamingAppDKOperator @operator, double fundsNeeded)
        {
            Product = product;
            ColorMode = colorMode;
            DepositFlowType = depositFlowType;
            Operator = @operator;
            FundsNeeded = fundsNeeded;
        }

        public GamingAppDKProduct Product { get; }

        public GamingAppColorMode ColorMode { get; }

        public GamingAppQuickDepositFlowType DepositFlowType { get; }

        public GamingAppDKOperator Operator { get; }

        public double FundsNeeded { get; }
    }
}
