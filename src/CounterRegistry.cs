/*
 * Exposes a single static name-to-integer map shared across the assembly.
 */
using System;using System.Collections.Generic;

internal class CounterRegistry
{
    internal static Dictionary<string, int> CountsByName;

}
