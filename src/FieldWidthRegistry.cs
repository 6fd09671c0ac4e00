/*
 * Holds one shared static map from string keys to integer widths.
 */
using System.Collections.Generic;

internal class FieldWidthRegistry
{
  internal static Dictionary<string, int> Widths;
}
