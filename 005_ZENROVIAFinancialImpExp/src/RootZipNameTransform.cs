/*
 * Trims a prefix from archive file names through SharpZipLib's base transform, then nests the
 * result under an optional Root folder.
 */
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.IO;

namespace ZENROVIA.Financial.ImpExp
{
    public class RootZipNameTransform : ZipNameTransform, INameTransform
    {
        private string root;
        public RootZipNameTransform()
        { }

        public RootZipNameTransform(string trimPrefix, string root)
            : base(trimPrefix)
        {
            this.Root = root;
        }

        public string Root
        {
            get { return root; }
            set { root = value; }
        }

        /// <summary>
        /// Hides rather than overrides; re-listing INameTransform makes interface calls use this
        /// version, while a ZipNameTransform-typed reference still gets the base name.
        /// </summary>
        public new string TransformFile(string name)
        {
            var str = base.TransformFile(name);
            if (string.IsNullOrEmpty(Root) || Root.Trim().Length == 0)
            {
                return str;
            }
            else
            {
                str = Path.Combine(Root, str);
                return str;
            }
        }
    }
}
