internal enum eCREATECAVITY_METHOD { }
