/*
 * Declares plain enums: Action with two values, DeleteMethod with three.
 */
using System;

namespace Obrotia.PluginsFramework
{
    public enum Action
    {
        Clean,
        Analyze
    }

    public enum DeleteMethod
    {
        SimpleDelete,
        OnePass,
        ThreePasses
    }
}
