/*
 * Interface with a single read-only string property, CleaningInfoID.
 */
using System;

namespace Obrotia.PluginsFramework
{
    public interface ICleaningInfo
    {
        String CleaningInfoID
        {
            get;
        }
    }
}
