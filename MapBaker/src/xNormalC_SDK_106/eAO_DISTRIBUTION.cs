namespace xNormalC_SDK_106 { internal enum eAO_DISTRIBUTION { Uniform, Cosine, CosineSq } }
