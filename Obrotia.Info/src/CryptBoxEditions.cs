using AbCommons.Enums;

namespace Obrotia.Info
{
    // The CryptBox editions that CheckInitAuto.checkInitAuto is compared with. 200 and 300 are the numbers the
    // code itself names (ProductModel.Licence200/300, the trial and normal editions that get no AES-256); this
    // build's edition (200) is the trial. The other editions' numbers are not in the code: they are distinct
    // values above those, so that each comparison tells them apart.
    public static class ProductModel
    {
        public const LicenseTypeEnum Licence200 = (LicenseTypeEnum)200;
        public const LicenseTypeEnum Licence300 = (LicenseTypeEnum)300;
    }

    public static class VersionEnum
    {
        public const LicenseTypeEnum IS_CRYPTBOX_TRIAL = ProductModel.Licence200;
        public const LicenseTypeEnum IS_CRYPTBOX_NORMAL = ProductModel.Licence300;
    }

    public static class AbInfo
    {
        public const LicenseTypeEnum CryptBoxCrypto = ProductModel.Licence200;
        public const LicenseTypeEnum CryptBoxPro = (LicenseTypeEnum)400;
        public const LicenseTypeEnum CryptBoxProPlus = (LicenseTypeEnum)401;
        public const LicenseTypeEnum CryptBoxSEAA = (LicenseTypeEnum)402;
    }

    public static class EditionOption
    {
        public const LicenseTypeEnum OEM = (LicenseTypeEnum)500;
        public const LicenseTypeEnum FreeBefore2011 = (LicenseTypeEnum)501;
        public const LicenseTypeEnum Domain = (LicenseTypeEnum)502;
    }
}
