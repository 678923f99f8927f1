/*
 * An exception type that carries no message or other data.
 */
using System;

namespace Obrotia.CryptBox.Wizards
{
    class ChangeSizeWizardException : ApplicationException
    {
        public ChangeSizeWizardException() { }
    }
}
