/*
 * Holds one file helper, and calling Unzip_File has no effect.
 */
using Newtonsoft.Json.Linq;
using System.IO.Compression;

namespace PROconfigTool
{
    public static class Form_File
    {
        public static void Unzip_File() 
        {
        }
    }
}
