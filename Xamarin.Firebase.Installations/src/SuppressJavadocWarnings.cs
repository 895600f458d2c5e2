#pragma warning disable 0108

#pragma warning disable 1591
