/*
 * Runs one tax calculation for a policy. It writes the settings and key policy dates to the trace,
 * then uses settings.Rule to choose a G2 or G3 processor. Inside that processor, settings.CalcType
 * chooses the operation to run. The results are whatever the processor writes into its arguments,
 * since every method here returns void.
 */
namespace CyreTix
{
    public class TaxCalculator
    {
        /// <summary>
        /// If the rule is neither G2 nor G3, no calculation runs and only the start and end trace
        /// lines are written.
        /// </summary>
        public void Calculate(TaxSettings settings, TaxPolicy policy)
        {
            TaxUtils.Trace(settings, string.Format("Calculate [TaxCalcType.{0} TaxRule.{1}]...", settings.CalcType, settings.Rule));
            TaxUtils.Trace(settings, string.Format("Policy: current date = {0}, effective date = {1}, illustration start date = {2}, DB type = {3}, FA adjustment = {4}", 
                policy.CurrentDate, policy.EffectiveDate, policy.IllustrationStartDate, policy.DBType, policy.FaceAdjustmentType));

            switch (settings.Rule)
            {
                case TaxRule.G2:    CalculateG2(settings, policy);  break;
                case TaxRule.G3:    CalculateG3(settings, policy);  break;
            }

            TaxUtils.Trace(settings, string.Format("Calculate...Done.", settings.CalcType, settings.Rule));
        }

        private void CalculateG2(TaxSettings settings, TaxPolicy policy)
        {
            // Each call creates a new processor, so no processor instance is reused between
            // calculations made through this class.
            TaxProcessingG2 proc = new TaxProcessingG2();

            switch (settings.CalcType)
            {
                // Preliminary and final ACB fall through to the same CalcACB call. Any CalcType
                // not listed here does nothing.
                case TaxCalcType.ACBPreliminary:    
                case TaxCalcType.ACBFinal:         proc.CalcACB(settings, policy);              break;
                case TaxCalcType.MaxPremium:       proc.CalcMaxPremium(settings, policy);       break;
                case TaxCalcType.ExemptTest:       proc.PerformTaxTesting(settings, policy);    break;
            }
        }

        private void CalculateG3(TaxSettings settings, TaxPolicy policy)
        {
            // This mirrors CalculateG2 case for case, using the G3 processor instead.
            TaxProcessingG3 proc = new TaxProcessingG3();

            switch (settings.CalcType)
            {
                case TaxCalcType.ACBPreliminary:    
                case TaxCalcType.ACBFinal:         proc.CalcACB(settings, policy);              break;
                case TaxCalcType.MaxPremium:       proc.CalcMaxPremium(settings, policy);       break;
                case TaxCalcType.ExemptTest:       proc.PerformTaxTesting(settings, policy);    break;
            }
        }
    }

}
