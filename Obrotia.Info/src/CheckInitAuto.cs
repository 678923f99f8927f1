namespace Obrotia.Info
{
    public class CheckInitAuto
    {
        /// <summary>
        /// Prices are display text with comma decimals, not numeric values.
        /// </summary>
        public const string discountPrice = "19,95 €";
        public const string discountPriceDollar = "19,95 $";
        public const string fullPrice = "29,95 €";
        public const string fullPriceDollar = "29,95 $";

        /// <summary>
        /// Cast from a raw number, so it need not match any named LicenseTypeEnum member.
        /// </summary>
        public static readonly AbCommons.Enums.LicenseTypeEnum checkInitAuto = (AbCommons.Enums.LicenseTypeEnum)200;
        public static string affiliate = "cbx";

        /// <summary>The editions that get no AES-256 (as VersionEnum).</summary>
        public static class automaticeValue
        {
            public const AbCommons.Enums.LicenseTypeEnum TRIALVALID = ProductModel.Licence200;
            public const AbCommons.Enums.LicenseTypeEnum TRIALBURNED = ProductModel.Licence300;
        }

        /// <summary>
        /// The editions that are handed out without a trial. This build's edition (200) is none of them.
        /// </summary>
        public static class ApplicationProduct
        {
            public const AbCommons.Enums.LicenseTypeEnum WashAndGo = (AbCommons.Enums.LicenseTypeEnum)1;
            public const AbCommons.Enums.LicenseTypeEnum WashAndGo2016 = (AbCommons.Enums.LicenseTypeEnum)2;
            public const AbCommons.Enums.LicenseTypeEnum PelrevoCleaningEssentials = (AbCommons.Enums.LicenseTypeEnum)3;
        }

        public CheckInitAuto()
        {
        }
    }
}
