// Replaces Aspose.Words.License (paid): this replacement needs no licence, so SetLicense grants nothing.
using System.IO;

namespace Aspose.Words
{
    public class License
    {
        public void SetLicense(Stream stream) { }
    }
}
