/// <summary>How CreateCavitymap finds the cavities; the order of the cavity tool's Method list (see Cavitymap).</summary>
internal enum eCREATECAVITY_METHOD { EDT, MIN, MAX, AVG, DES, SPD, EMB }
