/*
 * Plain data holders naming an assembly, namespace and class, plus a list of name/value string
 * parameters.
 */
using System.Collections.Generic;


namespace SelbeRen
{
    public class AHOAdditionalParameter
    {
        public string name;
        public string value;
    }

    public class AHOConfig
    {
        public string ahoDll;
        public string ahoNamespace;
        public string ahoClass;
        public List<AHOAdditionalParameter> additionalParameters;
    }
}
