/*
 * Builds a fresh dictionary on every call from the static table; only the extension arrays are
 * duplicated, while the key strings are shared.
 */
using System;
using System.Collections.Generic;

namespace syvarix.httpcommunication
{
	public partial class MimeExtensions
	{

		private static readonly Dictionary<string, string[]> m_MimeExtensions;

		/**
		 * @return <b>F1</b>: MIME-Type; <b>F2</b>: Die zugehörigen Endungen
		 */
		public static Dictionary<string, string[]> GetMimeExtensions()
		{
			Dictionary<string, string[]> mimeTypes = new Dictionary<string, string[]>();
			string[] extensions;
			string[] exCopy;

            foreach (string key in MimeExtensions.m_MimeExtensions.Keys)
            {
                extensions = MimeExtensions.m_MimeExtensions[key];
                // A shallow Array.Copy is enough because strings are immutable; an empty extension
                // array yields an empty copy.
                exCopy = new string[extensions.Length];
                Array.Copy(extensions, exCopy, extensions.Length);
                mimeTypes.Add(key, exCopy);
            }
            return mimeTypes;
        }

	}
}
