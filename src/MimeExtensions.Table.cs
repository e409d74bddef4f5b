/*
 * Builds a fixed lookup table, once per application domain, that maps each media type string to an
 * array of file extensions, and publishes it through the static field m_MimeExtensions. All the
 * work happens in the static constructor. It fills a local Dictionary with 976 consecutive Add
 * calls and only then assigns it to the field, so the field never refers to a partly built table.
 * Keys are lowercase type/subtype strings with no parameters, and each value is its own array of
 * lowercase extensions that start with a dot. The same extension often appears under several keys,
 * and Add rejects any repeated key.
 */
using System.Collections.Generic;

namespace syvarix.httpcommunication
{
    public partial class MimeExtensions
    {

        /// <summary>
        /// The runtime runs this exactly once, before the first access to any static member or the
        /// first instance of MimeExtensions, and it cannot be called directly. So building all 976
        /// entries costs time only at that first use, not at program start. If any call here
        /// throws, for example Add meeting a key that is already present, the runtime wraps it in
        /// TypeInitializationException. Every later use of the type in that application domain then
        /// fails the same way, so a bad row shows up as a type-wide failure rather than a missing
        /// entry.
        /// </summary>
        static MimeExtensions()
        {
            // The table is built in a local variable and published only after the last Add. The
            // dictionary uses the default string comparer, which is ordinal and case-sensitive. A
            // lookup for "Image/PNG" therefore misses the "image/png" key, so callers must pass
            // the lowercase form. No initial capacity is given, so the dictionary resizes its
            // internal storage several times as it grows to its final 976 entries.
            Dictionary<string, string[]> mimeTypes = new Dictionary<string, string[]>();

            // Every row has the same shape: a lowercase type/subtype key with no parameters, and a
            // newly allocated array of one or more extensions that each start with a dot. A header
            // value with parameters, such as "text/html; charset=utf-8", matches no key until
            // everything from the semicolon on is removed. Each array is a separate instance, so
            // changing the array stored under one key never changes another key's array, even
            // where two lists hold the same strings.
            mimeTypes.Add("application/acad", new string[] { ".dwg" });
            mimeTypes.Add("application/applixware", new string[] { ".aw" });
            mimeTypes.Add("application/arj", new string[] { ".arj" });
            // Here .xml is the second extension, after .atom. The RSS key further down also lists
            // .xml second, while application/xml and text/xml have it as their only entry. A
            // reverse lookup from ".xml" therefore finds four candidate keys. Which one it returns
            // depends on how that lookup walks the table, not on anything recorded here.
            mimeTypes.Add("application/atom+xml", new string[] { ".atom", ".xml" });
            mimeTypes.Add("application/atomcat+xml", new string[] { ".atomcat" });
            mimeTypes.Add("application/atomsvc+xml", new string[] { ".atomsvc" });
            // This key has two extensions. .mm is also the only extension of application/x-meme
            // further down, so a search from .mm back to a type has two keys to choose from.
            mimeTypes.Add("application/base64", new string[] { ".mm", ".mme" });
            // application/binhex and application/binhex4 are separate keys with identical
            // one-entry lists. .hqx is repeated under the two mac-binhex keys and the two x-
            // binhex keys, six keys in all, so .hqx alone cannot name a single type.
            mimeTypes.Add("application/binhex", new string[] { ".hqx" });
            mimeTypes.Add("application/binhex4", new string[] { ".hqx" });
            mimeTypes.Add("application/book", new string[] { ".boo", ".book" });
            mimeTypes.Add("application/ccxml+xml", new string[] { ".ccxml" });
            mimeTypes.Add("application/cdf", new string[] { ".cdf" });
            // These five keys differ only in their last word, and each maps to its own extension.
            // They are one-to-one in both directions: .cdmic, for instance, leads back only to the
            // container key.
            mimeTypes.Add("application/cdmi-capability", new string[] { ".cdmia" });
            mimeTypes.Add("application/cdmi-container", new string[] { ".cdmic" });
            mimeTypes.Add("application/cdmi-domain", new string[] { ".cdmid" });
            mimeTypes.Add("application/cdmi-object", new string[] { ".cdmio" });
            mimeTypes.Add("application/cdmi-queue", new string[] { ".cdmiq" });
            mimeTypes.Add("application/clariscad", new string[] { ".ccad" });
            mimeTypes.Add("application/commonground", new string[] { ".dp" });
            mimeTypes.Add("application/cu-seeme", new string[] { ".cu" });
            mimeTypes.Add("application/davmount+xml", new string[] { ".davmount" });
            mimeTypes.Add("application/drafting", new string[] { ".drw" });
            mimeTypes.Add("application/dsptype", new string[] { ".tsp" });
            mimeTypes.Add("application/dssc+der", new string[] { ".dssc" });
            mimeTypes.Add("application/dssc+xml", new string[] { ".xdssc" });
            mimeTypes.Add("application/dxf", new string[] { ".dxf" });
            // The order inside an array is the only ranking the table keeps. Here .es comes before
            // .js, whereas application/javascript, application/x-javascript, text/ecmascript and
            // text/javascript list .js alone. Code that treats index 0 as the preferred extension
            // would name content of this type .es. In total .js belongs to five keys, and .es is
            // shared with application/x-esrehber.
            mimeTypes.Add("application/ecmascript", new string[] { ".es", ".js" });
            mimeTypes.Add("application/emma+xml", new string[] { ".emma" });
            mimeTypes.Add("application/envoy", new string[] { ".evy" });
            mimeTypes.Add("application/epub+zip", new string[] { ".epub" });
            // This is a 13-entry list, from .xls through .xlsx. The identical sequence is stored
            // again, as separate arrays, under three more spreadsheet keys below. .xlsx is last
            // here, while the open-XML sheet key lists it as its only extension, so .xlsx leads
            // back to five candidate types.
            mimeTypes.Add("application/excel", new string[] { ".xls", ".xl", ".xla", ".xlb", ".xlc", ".xld", ".xlk", ".xll", ".xlm", ".xlt", ".xlv", ".xlw", ".xlsx" });
            mimeTypes.Add("application/exi", new string[] { ".exi" });
            mimeTypes.Add("application/font-tdpfr", new string[] { ".pfr" });
            mimeTypes.Add("application/fractals", new string[] { ".fif" });
            mimeTypes.Add("application/freeloader", new string[] { ".frl" });
            mimeTypes.Add("application/futuresplash", new string[] { ".spl" });
            // .tgz is the only extension here. It is also the third entry of
            // application/x-compressed, so this key and that one both claim it.
            mimeTypes.Add("application/gnutar", new string[] { ".tgz" });
            mimeTypes.Add("application/groupwise", new string[] { ".vew" });
            mimeTypes.Add("application/hlp", new string[] { ".hlp" });
            mimeTypes.Add("application/hta", new string[] { ".hta" });
            mimeTypes.Add("application/hyperstudio", new string[] { ".stk" });
            mimeTypes.Add("application/i-deas", new string[] { ".unv" });
            mimeTypes.Add("application/iges", new string[] { ".iges", ".igs" });
            mimeTypes.Add("application/inf", new string[] { ".inf" });
            mimeTypes.Add("application/ipfix", new string[] { ".ipfix" });
            // This is one of four keys whose only extension is .class; the other three appear a
            // few rows down and later in the x- group. A forward lookup from any of the four gives
            // the same single value, but mapping .class back cannot pick one of them from this
            // data alone.
            mimeTypes.Add("application/java", new string[] { ".class" });
            mimeTypes.Add("application/java-archive", new string[] { ".jar" });
            mimeTypes.Add("application/java-byte-code", new string[] { ".class" });
            mimeTypes.Add("application/javascript", new string[] { ".js" });
            mimeTypes.Add("application/java-serialized-object", new string[] { ".ser" });
            mimeTypes.Add("application/java-vm", new string[] { ".class" });
            // application/json maps to exactly one extension, and no other key lists .json, so
            // this mapping is unambiguous in both directions.
            mimeTypes.Add("application/json", new string[] { ".json" });
            mimeTypes.Add("application/lha", new string[] { ".lha" });
            mimeTypes.Add("application/lzx", new string[] { ".lzx" });
            // application/macbinary and application/mac-binary differ only by a hyphen. The
            // exact-match comparer treats them as unrelated keys, so either spelling is found only
            // because both rows exist. Each gives .bin, which application/octet-stream,
            // application/x-binary and application/x-macbinary also map, five keys in all.
            mimeTypes.Add("application/macbinary", new string[] { ".bin" });
            mimeTypes.Add("application/mac-binary", new string[] { ".bin" });
            mimeTypes.Add("application/mac-binhex", new string[] { ".hqx" });
            mimeTypes.Add("application/mac-binhex40", new string[] { ".hqx" });
            mimeTypes.Add("application/mac-compactpro", new string[] { ".cpt" });
            mimeTypes.Add("application/mads+xml", new string[] { ".mads" });
            mimeTypes.Add("application/marc", new string[] { ".mrc" });
            mimeTypes.Add("application/marcxml+xml", new string[] { ".mrcx" });
            mimeTypes.Add("application/mathematica", new string[] { ".ma" });
            mimeTypes.Add("application/mathml+xml", new string[] { ".mathml" });
            mimeTypes.Add("application/mbedlet", new string[] { ".mbd" });
            mimeTypes.Add("application/mbox", new string[] { ".mbox" });
            mimeTypes.Add("application/mcad", new string[] { ".mcd" });
            mimeTypes.Add("application/mediaservercontrol+xml", new string[] { ".mscml" });
            mimeTypes.Add("application/metalink4+xml", new string[] { ".meta4" });
            mimeTypes.Add("application/mets+xml", new string[] { ".mets" });
            mimeTypes.Add("application/mime", new string[] { ".aps" });
            mimeTypes.Add("application/mods+xml", new string[] { ".mods" });
            mimeTypes.Add("application/mp21", new string[] { ".m21" });
            // application/mp4 and video/mp4 both give .mp4, while audio/mp4 uses .mp4a. The
            // top-level type is part of the key string, so these three are looked up independently
            // and never fall back to one another.
            mimeTypes.Add("application/mp4", new string[] { ".mp4" });
            // This eight-entry list is repeated verbatim, in the same order, under three more keys
            // of the same family below. .ppsx and .pptx also have dedicated open-XML keys later,
            // so each of them leads back to five types.
            mimeTypes.Add("application/mspowerpoint", new string[] { ".pps", ".ppsx", ".pot", ".ppa", ".ppt", ".pptx", ".pwz", ".ppz" });
            // These six extensions begin with .doc and then .docx. The open-XML document key later
            // lists .docx alone, so .docx can be reached from two keys, while the other five
            // extensions belong only to this one.
            mimeTypes.Add("application/msword", new string[] { ".doc", ".docx", ".dot", ".w6w", ".wiz", ".word" });
            mimeTypes.Add("application/mswrite", new string[] { ".wri" });
            mimeTypes.Add("application/mxf", new string[] { ".mxf" });
            mimeTypes.Add("application/netmc", new string[] { ".mcp" });
            // The generic binary type has the longest list in the application group, sixteen
            // extensions, with .bin at index 0. Many of them also appear under more specific keys:
            // .exe under application/x-msdownload, .arj under application/arj, .lha and .lzx under
            // their own keys, .com under text/plain and .uu under text/x-uuencode. An
            // extension-to-type search for any of these can land here or on the specific type.
            mimeTypes.Add("application/octet-stream", new string[] { ".bin", ".a", ".arc", ".arj", ".com", ".dump", ".exe", ".lha", ".lhx", ".lzh", ".lzx", ".o", ".psd", ".saveme", ".uu", ".zoo" });
            mimeTypes.Add("application/oda", new string[] { ".oda" });
            mimeTypes.Add("application/oebps-package+xml", new string[] { ".opf" });
            mimeTypes.Add("application/ogg", new string[] { ".ogx" });
            mimeTypes.Add("application/onenote", new string[] { ".onetoc" });
            mimeTypes.Add("application/patch-ops-error+xml", new string[] { ".xer" });
            // Only this key lists .pdf, so the pair is unambiguous in both directions.
            mimeTypes.Add("application/pdf", new string[] { ".pdf" });
            mimeTypes.Add("application/pgp-signature", new string[] { ".pgp" });
            mimeTypes.Add("application/pics-rules", new string[] { ".prf" });
            // application/pkcs10 and application/pkcs-12 are hyphenated differently from each
            // other. The x- forms further on, application/x-pkcs10 and application/x-pkcs12, are
            // separate keys that map to the same .p10 and .p12.
            mimeTypes.Add("application/pkcs10", new string[] { ".p10" });
            mimeTypes.Add("application/pkcs-12", new string[] { ".p12" });
            // This key lists .p7m before .p7c, while application/x-pkcs7-mime lists .p7c first.
            // Code that treats index 0 as preferred would choose different extensions for the two
            // spellings, even though both lists hold the same two strings.
            mimeTypes.Add("application/pkcs7-mime", new string[] { ".p7m", ".p7c" });
            mimeTypes.Add("application/pkcs7-signature", new string[] { ".p7s" });
            mimeTypes.Add("application/pkcs8", new string[] { ".p8" });
            // application/pkcs-crl and application/pkix-crl both give .crl, so a reverse lookup
            // for .crl has two equal candidates.
            mimeTypes.Add("application/pkcs-crl", new string[] { ".crl" });
            mimeTypes.Add("application/pkix-attr-cert", new string[] { ".ac" });
            // This key lists .cer and .crt. application/x-x509-ca-cert lists .der, .cer and .crt,
            // and application/x-x509-user-cert lists only .crt, which gives .crt three candidate
            // keys and .cer two.
            mimeTypes.Add("application/pkix-cert", new string[] { ".cer", ".crt" });
            mimeTypes.Add("application/pkixcmp", new string[] { ".pki" });
            mimeTypes.Add("application/pkix-crl", new string[] { ".crl" });
            mimeTypes.Add("application/pkix-pkipath", new string[] { ".pkipath" });
            mimeTypes.Add("application/plain", new string[] { ".text" });
            mimeTypes.Add("application/pls+xml", new string[] { ".pls" });
            // .ai comes first, so index 0 for this key is .ai rather than .ps. None of these three
            // extensions appears under any other key, so each leads back here alone.
            mimeTypes.Add("application/postscript", new string[] { ".ai", ".ps", ".eps" });
            mimeTypes.Add("application/powerpoint", new string[] { ".pps", ".ppsx", ".pot", ".ppa", ".ppt", ".pptx", ".pwz", ".ppz" });
            mimeTypes.Add("application/pro_eng", new string[] { ".part", ".prt" });
            mimeTypes.Add("application/prs.cww", new string[] { ".cww" });
            mimeTypes.Add("application/pskc+xml", new string[] { ".pskcxml" });
            mimeTypes.Add("application/rdf+xml", new string[] { ".rdf" });
            mimeTypes.Add("application/reginfo+xml", new string[] { ".rif" });
            mimeTypes.Add("application/relax-ng-compact-syntax", new string[] { ".rnc" });
            mimeTypes.Add("application/resource-lists+xml", new string[] { ".rl" });
            mimeTypes.Add("application/resource-lists-diff+xml", new string[] { ".rld" });
            // .rng is also the sole extension of a ringing-tone key in the vnd. tree below, so the
            // two keys collide on reverse lookup.
            mimeTypes.Add("application/ringing-tones", new string[] { ".rng" });
            mimeTypes.Add("application/rls-services+xml", new string[] { ".rs" });
            mimeTypes.Add("application/rsd+xml", new string[] { ".rsd" });
            // This has the same shape as the atom row: a specific extension first and .xml second.
            // Only index 0, .rss, identifies this key uniquely.
            mimeTypes.Add("application/rss+xml", new string[] { ".rss", ".xml" });
            // This key lists .rtf and .rtx. application/x-rtf lists only .rtf, and text/richtext
            // lists .rtf, .rt and .rtx, so .rtf leads back to three keys and .rtx to two.
            mimeTypes.Add("application/rtf", new string[] { ".rtf", ".rtx" });
            mimeTypes.Add("application/sbml+xml", new string[] { ".sbml" });
            mimeTypes.Add("application/scvp-cv-request", new string[] { ".scq" });
            mimeTypes.Add("application/scvp-cv-response", new string[] { ".scs" });
            mimeTypes.Add("application/scvp-vp-request", new string[] { ".spq" });
            mimeTypes.Add("application/scvp-vp-response", new string[] { ".spp" });
            mimeTypes.Add("application/sdp", new string[] { ".sdp" });
            mimeTypes.Add("application/sea", new string[] { ".sea" });
            mimeTypes.Add("application/set", new string[] { ".set" });
            mimeTypes.Add("application/set-payment-initiation", new string[] { ".setpay" });
            mimeTypes.Add("application/set-registration-initiation", new string[] { ".setreg" });
            mimeTypes.Add("application/shf+xml", new string[] { ".shf" });
            // .stl belongs to three keys: this one, application/vnd.ms-pki.stl and
            // application/x-navistyle.
            mimeTypes.Add("application/sla", new string[] { ".stl" });
            // application/smil lists .smi and .smil, while application/smil+xml lists only .smi.
            // The +xml suffix is simply part of the key string, so each spelling needs its own row
            // to be found.
            mimeTypes.Add("application/smil", new string[] { ".smi", ".smil" });
            mimeTypes.Add("application/smil+xml", new string[] { ".smi" });
            mimeTypes.Add("application/solids", new string[] { ".sol" });
            mimeTypes.Add("application/sounder", new string[] { ".sdr" });
            mimeTypes.Add("application/sparql-query", new string[] { ".rq" });
            mimeTypes.Add("application/sparql-results+xml", new string[] { ".srx" });
            mimeTypes.Add("application/srgs", new string[] { ".gram" });
            mimeTypes.Add("application/srgs+xml", new string[] { ".grxml" });
            mimeTypes.Add("application/sru+xml", new string[] { ".sru" });
            mimeTypes.Add("application/ssml+xml", new string[] { ".ssml" });
            mimeTypes.Add("application/step", new string[] { ".step", ".stp" });
            mimeTypes.Add("application/streamingmedia", new string[] { ".ssm" });
            mimeTypes.Add("application/tei+xml", new string[] { ".tei" });
            mimeTypes.Add("application/thraud+xml", new string[] { ".tfi" });
            mimeTypes.Add("application/timestamped-data", new string[] { ".tsd" });
            mimeTypes.Add("application/toolbook", new string[] { ".tbk" });
            mimeTypes.Add("application/vda", new string[] { ".vda" });
            // The vnd. vendor-tree keys begin here and run in roughly alphabetical order. Almost
            // every one maps to a single extension. Position in the list has no effect at lookup
            // time; it only helps a maintainer check whether a key already exists before adding
            // it, since a repeat makes Add throw.
            mimeTypes.Add("application/vnd.3gpp.pic-bw-large", new string[] { ".plb" });
            mimeTypes.Add("application/vnd.3gpp.pic-bw-small", new string[] { ".psb" });
            mimeTypes.Add("application/vnd.3gpp.pic-bw-var", new string[] { ".pvb" });
            mimeTypes.Add("application/vnd.3gpp2.tcap", new string[] { ".tcap" });
            mimeTypes.Add("application/vnd.3m.post-it-notes", new string[] { ".pwn" });
            mimeTypes.Add("application/vnd.accpac.simply.aso", new string[] { ".aso" });
            mimeTypes.Add("application/vnd.accpac.simply.imp", new string[] { ".imp" });
            mimeTypes.Add("application/vnd.acucobol", new string[] { ".acu" });
            mimeTypes.Add("application/vnd.acucorp", new string[] { ".atc" });
            mimeTypes.Add("application/vnd.adobe.air-application-installer-package+zip", new string[] { ".air" });
            mimeTypes.Add("application/vnd.adobe.fxp", new string[] { ".fxp" });
            mimeTypes.Add("application/vnd.adobe.xdp+xml", new string[] { ".xdp" });
            mimeTypes.Add("application/vnd.adobe.xfdf", new string[] { ".xfdf" });
            mimeTypes.Add("application/vnd.ahead.space", new string[] { ".ahead" });
            mimeTypes.Add("application/vnd.airzip.filesecure.azf", new string[] { ".azf" });
            mimeTypes.Add("application/vnd.airzip.filesecure.azs", new string[] { ".azs" });
            mimeTypes.Add("application/vnd.amazon.ebook", new string[] { ".azw" });
            mimeTypes.Add("application/vnd.americandynamics.acc", new string[] { ".acc" });
            mimeTypes.Add("application/vnd.amiga.ami", new string[] { ".ami" });
            mimeTypes.Add("application/vnd.android.package-archive", new string[] { ".apk" });
            mimeTypes.Add("application/vnd.anser-web-certificate-issue-initiation", new string[] { ".cii" });
            mimeTypes.Add("application/vnd.anser-web-funds-transfer-initiation", new string[] { ".fti" });
            mimeTypes.Add("application/vnd.antix.game-component", new string[] { ".atx" });
            mimeTypes.Add("application/vnd.apple.installer+xml", new string[] { ".mpkg" });
            mimeTypes.Add("application/vnd.apple.mpegurl", new string[] { ".m3u8" });
            mimeTypes.Add("application/vnd.aristanetworks.swi", new string[] { ".swi" });
            mimeTypes.Add("application/vnd.audiograph", new string[] { ".aep" });
            mimeTypes.Add("application/vnd.blueice.multipass", new string[] { ".mpm" });
            mimeTypes.Add("application/vnd.bmi", new string[] { ".bmi" });
            mimeTypes.Add("application/vnd.businessobjects", new string[] { ".rep" });
            mimeTypes.Add("application/vnd.chemdraw+xml", new string[] { ".cdxml" });
            mimeTypes.Add("application/vnd.chipnuts.karaoke-mmd", new string[] { ".mmd" });
            mimeTypes.Add("application/vnd.cinderella", new string[] { ".cdy" });
            mimeTypes.Add("application/vnd.claymore", new string[] { ".cla" });
            mimeTypes.Add("application/vnd.cloanto.rp9", new string[] { ".rp9" });
            mimeTypes.Add("application/vnd.clonk.c4group", new string[] { ".c4g" });
            mimeTypes.Add("application/vnd.cluetrust.cartomobile-config", new string[] { ".c11amc" });
            mimeTypes.Add("application/vnd.cluetrust.cartomobile-config-pkg", new string[] { ".c11amz" });
            mimeTypes.Add("application/vnd.commonspace", new string[] { ".csp" });
            mimeTypes.Add("application/vnd.contact.cmsg", new string[] { ".cdbcmsg" });
            mimeTypes.Add("application/vnd.cosmocaller", new string[] { ".cmc" });
            mimeTypes.Add("application/vnd.crick.clicker", new string[] { ".clkx" });
            mimeTypes.Add("application/vnd.crick.clicker.keyboard", new string[] { ".clkk" });
            mimeTypes.Add("application/vnd.crick.clicker.palette", new string[] { ".clkp" });
            mimeTypes.Add("application/vnd.crick.clicker.template", new string[] { ".clkt" });
            mimeTypes.Add("application/vnd.crick.clicker.wordbank", new string[] { ".clkw" });
            mimeTypes.Add("application/vnd.criticaltools.wbs+xml", new string[] { ".wbs" });
            mimeTypes.Add("application/vnd.ctc-posml", new string[] { ".pml" });
            mimeTypes.Add("application/vnd.cups-ppd", new string[] { ".ppd" });
            mimeTypes.Add("application/vnd.curl.car", new string[] { ".car" });
            mimeTypes.Add("application/vnd.curl.pcurl", new string[] { ".pcurl" });
            mimeTypes.Add("application/vnd.data-vision.rdz", new string[] { ".rdz" });
            // .fe_launch contains an underscore, and later rows hold extensions with inner hyphens
            // such as .sfd-hdstx and .n-gage. The strings are stored exactly as written, so any
            // code that compares or splits file names against them must allow characters other
            // than letters and digits after the dot.
            mimeTypes.Add("application/vnd.denovo.fcselayout-link", new string[] { ".fe_launch" });
            mimeTypes.Add("application/vnd.dna", new string[] { ".dna" });
            mimeTypes.Add("application/vnd.dolby.mlp", new string[] { ".mlp" });
            mimeTypes.Add("application/vnd.dpgraph", new string[] { ".dpg" });
            mimeTypes.Add("application/vnd.dreamfactory", new string[] { ".dfac" });
            mimeTypes.Add("application/vnd.dvb.ait", new string[] { ".ait" });
            mimeTypes.Add("application/vnd.dvb.service", new string[] { ".svc" });
            mimeTypes.Add("application/vnd.dynageo", new string[] { ".geo" });
            mimeTypes.Add("application/vnd.ecowin.chart", new string[] { ".mag" });
            mimeTypes.Add("application/vnd.enliven", new string[] { ".nml" });
            mimeTypes.Add("application/vnd.epson.esf", new string[] { ".esf" });
            mimeTypes.Add("application/vnd.epson.msf", new string[] { ".msf" });
            mimeTypes.Add("application/vnd.epson.quickanime", new string[] { ".qam" });
            mimeTypes.Add("application/vnd.epson.salt", new string[] { ".slt" });
            mimeTypes.Add("application/vnd.epson.ssf", new string[] { ".ssf" });
            mimeTypes.Add("application/vnd.eszigno3+xml", new string[] { ".es3" });
            mimeTypes.Add("application/vnd.ezpix-album", new string[] { ".ez2" });
            mimeTypes.Add("application/vnd.ezpix-package", new string[] { ".ez3" });
            mimeTypes.Add("application/vnd.fdf", new string[] { ".fdf" });
            mimeTypes.Add("application/vnd.fdsn.seed", new string[] { ".seed" });
            mimeTypes.Add("application/vnd.flographit", new string[] { ".gph" });
            mimeTypes.Add("application/vnd.fluxtime.clip", new string[] { ".ftc" });
            mimeTypes.Add("application/vnd.framemaker", new string[] { ".fm" });
            mimeTypes.Add("application/vnd.frogans.fnc", new string[] { ".fnc" });
            mimeTypes.Add("application/vnd.frogans.ltf", new string[] { ".ltf" });
            mimeTypes.Add("application/vnd.fsc.weblaunch", new string[] { ".fsc" });
            mimeTypes.Add("application/vnd.fujitsu.oasys", new string[] { ".oas" });
            mimeTypes.Add("application/vnd.fujitsu.oasys2", new string[] { ".oa2" });
            mimeTypes.Add("application/vnd.fujitsu.oasys3", new string[] { ".oa3" });
            mimeTypes.Add("application/vnd.fujitsu.oasysgp", new string[] { ".fg5" });
            mimeTypes.Add("application/vnd.fujitsu.oasysprs", new string[] { ".bh2" });
            mimeTypes.Add("application/vnd.fujixerox.ddd", new string[] { ".ddd" });
            mimeTypes.Add("application/vnd.fujixerox.docuworks", new string[] { ".xdw" });
            mimeTypes.Add("application/vnd.fujixerox.docuworks.binder", new string[] { ".xbd" });
            mimeTypes.Add("application/vnd.fuzzysheet", new string[] { ".fzs" });
            mimeTypes.Add("application/vnd.genomatix.tuxedo", new string[] { ".txd" });
            mimeTypes.Add("application/vnd.geogebra.file", new string[] { ".ggb" });
            mimeTypes.Add("application/vnd.geogebra.tool", new string[] { ".ggt" });
            mimeTypes.Add("application/vnd.geometry-explorer", new string[] { ".gex" });
            mimeTypes.Add("application/vnd.geonext", new string[] { ".gxt" });
            mimeTypes.Add("application/vnd.geoplan", new string[] { ".g2w" });
            mimeTypes.Add("application/vnd.geospace", new string[] { ".g3w" });
            mimeTypes.Add("application/vnd.gmx", new string[] { ".gmx" });
            mimeTypes.Add("application/vnd.google-earth.kml+xml", new string[] { ".kml" });
            mimeTypes.Add("application/vnd.google-earth.kmz", new string[] { ".kmz" });
            mimeTypes.Add("application/vnd.grafeq", new string[] { ".gqf" });
            mimeTypes.Add("application/vnd.groove-account", new string[] { ".gac" });
            mimeTypes.Add("application/vnd.groove-help", new string[] { ".ghf" });
            mimeTypes.Add("application/vnd.groove-identity-message", new string[] { ".gim" });
            mimeTypes.Add("application/vnd.groove-injector", new string[] { ".grv" });
            mimeTypes.Add("application/vnd.groove-tool-message", new string[] { ".gtm" });
            mimeTypes.Add("application/vnd.groove-tool-template", new string[] { ".tpl" });
            mimeTypes.Add("application/vnd.groove-vcard", new string[] { ".vcg" });
            mimeTypes.Add("application/vnd.hal+xml", new string[] { ".hal" });
            mimeTypes.Add("application/vnd.handheld-entertainment+xml", new string[] { ".zmm" });
            mimeTypes.Add("application/vnd.hbci", new string[] { ".hbci" });
            mimeTypes.Add("application/vnd.hhe.lesson-player", new string[] { ".les" });
            mimeTypes.Add("application/vnd.hp-hpgl", new string[] { ".hpgl", ".hpg", ".hgl" });
            mimeTypes.Add("application/vnd.hp-hpid", new string[] { ".hpid" });
            mimeTypes.Add("application/vnd.hp-hps", new string[] { ".hps" });
            mimeTypes.Add("application/vnd.hp-jlyt", new string[] { ".jlt" });
            mimeTypes.Add("application/vnd.hp-pcl", new string[] { ".pcl" });
            mimeTypes.Add("application/vnd.hp-pclxl", new string[] { ".pclxl" });
            // The extension has a hyphen in the middle. A file name ending in it matches only if
            // the whole string from the dot is compared, not just the part up to the hyphen.
            mimeTypes.Add("application/vnd.hydrostatix.sof-data", new string[] { ".sfd-hdstx" });
            mimeTypes.Add("application/vnd.hzn-3d-crossword", new string[] { ".x3d" });
            mimeTypes.Add("application/vnd.ibm.minipay", new string[] { ".mpy" });
            mimeTypes.Add("application/vnd.ibm.modcap", new string[] { ".afp" });
            mimeTypes.Add("application/vnd.ibm.rights-management", new string[] { ".irm" });
            mimeTypes.Add("application/vnd.ibm.secure-container", new string[] { ".sc" });
            mimeTypes.Add("application/vnd.iccprofile", new string[] { ".icc" });
            mimeTypes.Add("application/vnd.igloader", new string[] { ".igl" });
            mimeTypes.Add("application/vnd.immervision-ivp", new string[] { ".ivp" });
            mimeTypes.Add("application/vnd.immervision-ivu", new string[] { ".ivu" });
            mimeTypes.Add("application/vnd.insors.igm", new string[] { ".igm" });
            mimeTypes.Add("application/vnd.intercon.formnet", new string[] { ".xpw" });
            mimeTypes.Add("application/vnd.intergeo", new string[] { ".i2g" });
            mimeTypes.Add("application/vnd.intu.qbo", new string[] { ".qbo" });
            mimeTypes.Add("application/vnd.intu.qfx", new string[] { ".qfx" });
            mimeTypes.Add("application/vnd.ipunplugged.rcprofile", new string[] { ".rcprofile" });
            mimeTypes.Add("application/vnd.irepository.package+xml", new string[] { ".irp" });
            mimeTypes.Add("application/vnd.isac.fcs", new string[] { ".fcs" });
            mimeTypes.Add("application/vnd.is-xpr", new string[] { ".xpr" });
            mimeTypes.Add("application/vnd.jam", new string[] { ".jam" });
            mimeTypes.Add("application/vnd.jcp.javame.midlet-rms", new string[] { ".rms" });
            mimeTypes.Add("application/vnd.jisp", new string[] { ".jisp" });
            mimeTypes.Add("application/vnd.joost.joda-archive", new string[] { ".joda" });
            mimeTypes.Add("application/vnd.kahootz", new string[] { ".ktz" });
            mimeTypes.Add("application/vnd.kde.karbon", new string[] { ".karbon" });
            mimeTypes.Add("application/vnd.kde.kchart", new string[] { ".chrt" });
            mimeTypes.Add("application/vnd.kde.kformula", new string[] { ".kfo" });
            mimeTypes.Add("application/vnd.kde.kivio", new string[] { ".flw" });
            mimeTypes.Add("application/vnd.kde.kontour", new string[] { ".kon" });
            mimeTypes.Add("application/vnd.kde.kpresenter", new string[] { ".kpr" });
            mimeTypes.Add("application/vnd.kde.kspread", new string[] { ".ksp" });
            mimeTypes.Add("application/vnd.kde.kword", new string[] { ".kwd" });
            mimeTypes.Add("application/vnd.kenameaapp", new string[] { ".htke" });
            mimeTypes.Add("application/vnd.kidspiration", new string[] { ".kia" });
            mimeTypes.Add("application/vnd.kinar", new string[] { ".kne" });
            mimeTypes.Add("application/vnd.koan", new string[] { ".skp" });
            mimeTypes.Add("application/vnd.kodak-descriptor", new string[] { ".sse" });
            mimeTypes.Add("application/vnd.las.las+xml", new string[] { ".lasxml" });
            mimeTypes.Add("application/vnd.llamagraphics.life-balance.desktop", new string[] { ".lbd" });
            mimeTypes.Add("application/vnd.llamagraphics.life-balance.exchange+xml", new string[] { ".lbe" });
            // This extension is made only of digits. Nothing in the table requires a letter after
            // the dot; .7z, .3gp, .3g2 and .3dm further on also begin with a digit.
            mimeTypes.Add("application/vnd.lotus-1-2-3", new string[] { ".123" });
            mimeTypes.Add("application/vnd.lotus-approach", new string[] { ".apr" });
            mimeTypes.Add("application/vnd.lotus-freelance", new string[] { ".pre" });
            mimeTypes.Add("application/vnd.lotus-notes", new string[] { ".nsf" });
            mimeTypes.Add("application/vnd.lotus-organizer", new string[] { ".org" });
            mimeTypes.Add("application/vnd.lotus-screencam", new string[] { ".scm" });
            mimeTypes.Add("application/vnd.lotus-wordpro", new string[] { ".lwp" });
            mimeTypes.Add("application/vnd.macports.portpkg", new string[] { ".portpkg" });
            // .mcd here is also the only extension of application/mcad and of one x- key below, so
            // three keys share it.
            mimeTypes.Add("application/vnd.mcd", new string[] { ".mcd" });
            mimeTypes.Add("application/vnd.medcalcdata", new string[] { ".mc1" });
            mimeTypes.Add("application/vnd.mediastation.cdkey", new string[] { ".cdkey" });
            mimeTypes.Add("application/vnd.mfer", new string[] { ".mwf" });
            mimeTypes.Add("application/vnd.mfmp", new string[] { ".mfm" });
            mimeTypes.Add("application/vnd.micrografx.flo", new string[] { ".flo" });
            mimeTypes.Add("application/vnd.micrografx.igx", new string[] { ".igx" });
            mimeTypes.Add("application/vnd.mif", new string[] { ".mif" });
            mimeTypes.Add("application/vnd.mobius.daf", new string[] { ".daf" });
            mimeTypes.Add("application/vnd.mobius.dis", new string[] { ".dis" });
            mimeTypes.Add("application/vnd.mobius.mbk", new string[] { ".mbk" });
            mimeTypes.Add("application/vnd.mobius.mqy", new string[] { ".mqy" });
            mimeTypes.Add("application/vnd.mobius.msl", new string[] { ".msl" });
            mimeTypes.Add("application/vnd.mobius.plc", new string[] { ".plc" });
            mimeTypes.Add("application/vnd.mobius.txf", new string[] { ".txf" });
            mimeTypes.Add("application/vnd.mophun.application", new string[] { ".mpn" });
            mimeTypes.Add("application/vnd.mophun.certificate", new string[] { ".mpc" });
            mimeTypes.Add("application/vnd.mozilla.xul+xml", new string[] { ".xul" });
            mimeTypes.Add("application/vnd.ms-artgalry", new string[] { ".cil" });
            mimeTypes.Add("application/vnd.ms-cab-compressed", new string[] { ".cab" });
            mimeTypes.Add("application/vnd.mseq", new string[] { ".mseq" });
            // This holds the same 13 extensions, in the same order, as the first spreadsheet row,
            // but in a separate array instance. Changing one of these arrays at run time would
            // leave the other three untouched.
            mimeTypes.Add("application/vnd.ms-excel", new string[] { ".xls", ".xl", ".xla", ".xlb", ".xlc", ".xld", ".xlk", ".xll", ".xlm", ".xlt", ".xlv", ".xlw", ".xlsx" });
            // Each of the four macro-enabled ".12" keys maps to one distinct extension: .xlam,
            // .xlsb, .xlsm or .xltm. None of these is in the 13-entry list above, so they are
            // found only through these four keys.
            mimeTypes.Add("application/vnd.ms-excel.addin.macroenabled.12", new string[] { ".xlam" });
            mimeTypes.Add("application/vnd.ms-excel.sheet.binary.macroenabled.12", new string[] { ".xlsb" });
            mimeTypes.Add("application/vnd.ms-excel.sheet.macroenabled.12", new string[] { ".xlsm" });
            mimeTypes.Add("application/vnd.ms-excel.template.macroenabled.12", new string[] { ".xltm" });
            mimeTypes.Add("application/vnd.ms-fontobject", new string[] { ".eot" });
            mimeTypes.Add("application/vnd.ms-htmlhelp", new string[] { ".chm" });
            mimeTypes.Add("application/vnd.ms-ims", new string[] { ".ims" });
            mimeTypes.Add("application/vnd.ms-lrm", new string[] { ".lrm" });
            mimeTypes.Add("application/vnd.ms-officetheme", new string[] { ".thmx" });
            mimeTypes.Add("application/vnd.ms-pki.certstore", new string[] { ".sst" });
            mimeTypes.Add("application/vnd.ms-pki.pko", new string[] { ".pko" });
            mimeTypes.Add("application/vnd.ms-pki.seccat", new string[] { ".cat" });
            mimeTypes.Add("application/vnd.ms-pki.stl", new string[] { ".stl" });
            // This is the third copy of the eight-entry presentation list. Like the others it is a
            // separate array, and index 0 is .pps rather than .ppt.
            mimeTypes.Add("application/vnd.ms-powerpoint", new string[] { ".pps", ".ppsx", ".pot", ".ppa", ".ppt", ".pptx", ".pwz", ".ppz" });
            mimeTypes.Add("application/vnd.ms-powerpoint.addin.macroenabled.12", new string[] { ".ppam" });
            mimeTypes.Add("application/vnd.ms-powerpoint.presentation.macroenabled.12", new string[] { ".pptm" });
            mimeTypes.Add("application/vnd.ms-powerpoint.slide.macroenabled.12", new string[] { ".sldm" });
            mimeTypes.Add("application/vnd.ms-powerpoint.slideshow.macroenabled.12", new string[] { ".ppsm" });
            mimeTypes.Add("application/vnd.ms-powerpoint.template.macroenabled.12", new string[] { ".potm" });
            mimeTypes.Add("application/vnd.ms-project", new string[] { ".mpp" });
            // The macro-enabled document and template keys each map to one extension that no other
            // key uses, so .docm and .dotm lead back unambiguously.
            mimeTypes.Add("application/vnd.ms-word.document.macroenabled.12", new string[] { ".docm" });
            mimeTypes.Add("application/vnd.ms-word.template.macroenabled.12", new string[] { ".dotm" });
            mimeTypes.Add("application/vnd.ms-works", new string[] { ".wps" });
            mimeTypes.Add("application/vnd.ms-wpl", new string[] { ".wpl" });
            mimeTypes.Add("application/vnd.ms-xpsdocument", new string[] { ".xps" });
            mimeTypes.Add("application/vnd.musician", new string[] { ".mus" });
            mimeTypes.Add("application/vnd.muvee.style", new string[] { ".msty" });
            mimeTypes.Add("application/vnd.neurolanguage.nlu", new string[] { ".nlu" });
            mimeTypes.Add("application/vnd.noblenet-directory", new string[] { ".nnd" });
            mimeTypes.Add("application/vnd.noblenet-sealer", new string[] { ".nns" });
            mimeTypes.Add("application/vnd.noblenet-web", new string[] { ".nnw" });
            mimeTypes.Add("application/vnd.nokia.configuration-message", new string[] { ".ncm" });
            mimeTypes.Add("application/vnd.nokia.n-gage.data", new string[] { ".ngdat" });
            mimeTypes.Add("application/vnd.nokia.n-gage.symbian.install", new string[] { ".n-gage" });
            mimeTypes.Add("application/vnd.nokia.radio-preset", new string[] { ".rpst" });
            mimeTypes.Add("application/vnd.nokia.radio-presets", new string[] { ".rpss" });
            mimeTypes.Add("application/vnd.nokia.ringing-tone", new string[] { ".rng" });
            mimeTypes.Add("application/vnd.novadigm.edm", new string[] { ".edm" });
            mimeTypes.Add("application/vnd.novadigm.edx", new string[] { ".edx" });
            mimeTypes.Add("application/vnd.novadigm.ext", new string[] { ".ext" });
            // Seventeen opendocument keys follow, each pairing one document kind with one
            // extension. Most template variants use an ot- prefixed extension such as .ott or
            // .ots, but the formula template uses .odft, so the extension cannot be derived from
            // the key by a fixed rule.
            mimeTypes.Add("application/vnd.oasis.opendocument.chart", new string[] { ".odc" });
            mimeTypes.Add("application/vnd.oasis.opendocument.chart-template", new string[] { ".otc" });
            mimeTypes.Add("application/vnd.oasis.opendocument.database", new string[] { ".odb" });
            mimeTypes.Add("application/vnd.oasis.opendocument.formula", new string[] { ".odf" });
            mimeTypes.Add("application/vnd.oasis.opendocument.formula-template", new string[] { ".odft" });
            mimeTypes.Add("application/vnd.oasis.opendocument.graphics", new string[] { ".odg" });
            mimeTypes.Add("application/vnd.oasis.opendocument.graphics-template", new string[] { ".otg" });
            mimeTypes.Add("application/vnd.oasis.opendocument.image", new string[] { ".odi" });
            mimeTypes.Add("application/vnd.oasis.opendocument.image-template", new string[] { ".oti" });
            mimeTypes.Add("application/vnd.oasis.opendocument.presentation", new string[] { ".odp" });
            mimeTypes.Add("application/vnd.oasis.opendocument.presentation-template", new string[] { ".otp" });
            mimeTypes.Add("application/vnd.oasis.opendocument.spreadsheet", new string[] { ".ods" });
            mimeTypes.Add("application/vnd.oasis.opendocument.spreadsheet-template", new string[] { ".ots" });
            mimeTypes.Add("application/vnd.oasis.opendocument.text", new string[] { ".odt" });
            mimeTypes.Add("application/vnd.oasis.opendocument.text-master", new string[] { ".odm" });
            mimeTypes.Add("application/vnd.oasis.opendocument.text-template", new string[] { ".ott" });
            mimeTypes.Add("application/vnd.oasis.opendocument.text-web", new string[] { ".oth" });
            mimeTypes.Add("application/vnd.olpc-sugar", new string[] { ".xo" });
            mimeTypes.Add("application/vnd.oma.dd2+xml", new string[] { ".dd2" });
            mimeTypes.Add("application/vnd.openofficeorg.extension", new string[] { ".oxt" });
            // The open-XML presentation key lists only .pptx. .pptx is also sixth in each of the
            // four eight-entry presentation lists, so it resolves to five keys.
            mimeTypes.Add("application/vnd.openxmlformats-officedocument.presentationml.presentation", new string[] { ".pptx" });
            mimeTypes.Add("application/vnd.openxmlformats-officedocument.presentationml.slide", new string[] { ".sldx" });
            // .ppsx here is also second in each eight-entry presentation list, so it leads back to
            // five keys, just like .pptx.
            mimeTypes.Add("application/vnd.openxmlformats-officedocument.presentationml.slideshow", new string[] { ".ppsx" });
            mimeTypes.Add("application/vnd.openxmlformats-officedocument.presentationml.template", new string[] { ".potx" });
            // The open-XML sheet key maps only .xlsx. The four 13-entry spreadsheet keys also
            // contain .xlsx as their last element, so a forward lookup from any of the five yields
            // it, at index 0 only here.
            mimeTypes.Add("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", new string[] { ".xlsx" });
            mimeTypes.Add("application/vnd.openxmlformats-officedocument.spreadsheetml.template", new string[] { ".xltx" });
            mimeTypes.Add("application/vnd.openxmlformats-officedocument.wordprocessingml.document", new string[] { ".docx" });
            mimeTypes.Add("application/vnd.openxmlformats-officedocument.wordprocessingml.template", new string[] { ".dotx" });
            mimeTypes.Add("application/vnd.osgeo.mapguide.package", new string[] { ".mgp" });
            // .dp is also the only extension of application/commonground, so these two keys
            // collide on reverse lookup.
            mimeTypes.Add("application/vnd.osgi.dp", new string[] { ".dp" });
            mimeTypes.Add("application/vnd.palm", new string[] { ".pdb" });
            mimeTypes.Add("application/vnd.pawaafile", new string[] { ".paw" });
            mimeTypes.Add("application/vnd.pg.format", new string[] { ".str" });
            mimeTypes.Add("application/vnd.pg.osasli", new string[] { ".ei6" });
            mimeTypes.Add("application/vnd.picsel", new string[] { ".efif" });
            mimeTypes.Add("application/vnd.pmi.widget", new string[] { ".wg" });
            mimeTypes.Add("application/vnd.pocketlearn", new string[] { ".plf" });
            mimeTypes.Add("application/vnd.powerbuilder6", new string[] { ".pbd" });
            mimeTypes.Add("application/vnd.previewsystems.box", new string[] { ".box" });
            mimeTypes.Add("application/vnd.proteus.magazine", new string[] { ".mgz" });
            mimeTypes.Add("application/vnd.publishare-delta-tree", new string[] { ".qps" });
            mimeTypes.Add("application/vnd.pvi.ptid1", new string[] { ".ptid" });
            mimeTypes.Add("application/vnd.quark.quarkxpress", new string[] { ".qxd" });
            mimeTypes.Add("application/vnd.realvnc.bed", new string[] { ".bed" });
            mimeTypes.Add("application/vnd.recordare.musicxml", new string[] { ".mxl" });
            mimeTypes.Add("application/vnd.recordare.musicxml+xml", new string[] { ".musicxml" });
            mimeTypes.Add("application/vnd.rig.cryptonote", new string[] { ".cryptonote" });
            mimeTypes.Add("application/vnd.rim.cod", new string[] { ".cod" });
            mimeTypes.Add("application/vnd.rn-realmedia", new string[] { ".rm" });
            mimeTypes.Add("application/vnd.rn-realplayer", new string[] { ".rnx" });
            mimeTypes.Add("application/vnd.route66.link66+xml", new string[] { ".link66" });
            mimeTypes.Add("application/vnd.sailingtracker.track", new string[] { ".st" });
            mimeTypes.Add("application/vnd.seemail", new string[] { ".see" });
            mimeTypes.Add("application/vnd.sema", new string[] { ".sema" });
            mimeTypes.Add("application/vnd.semd", new string[] { ".semd" });
            mimeTypes.Add("application/vnd.semf", new string[] { ".semf" });
            mimeTypes.Add("application/vnd.shana.informed.formdata", new string[] { ".ifm" });
            mimeTypes.Add("application/vnd.shana.informed.formtemplate", new string[] { ".itp" });
            mimeTypes.Add("application/vnd.shana.informed.interchange", new string[] { ".iif" });
            mimeTypes.Add("application/vnd.shana.informed.package", new string[] { ".ipk" });
            mimeTypes.Add("application/vnd.simtech-mindmapper", new string[] { ".twd" });
            mimeTypes.Add("application/vnd.smaf", new string[] { ".mmf" });
            mimeTypes.Add("application/vnd.smart.teacher", new string[] { ".teacher" });
            mimeTypes.Add("application/vnd.solent.sdkm+xml", new string[] { ".sdkm" });
            mimeTypes.Add("application/vnd.spotfire.dxp", new string[] { ".dxp" });
            mimeTypes.Add("application/vnd.spotfire.sfs", new string[] { ".sfs" });
            mimeTypes.Add("application/vnd.stardivision.calc", new string[] { ".sdc" });
            mimeTypes.Add("application/vnd.stardivision.draw", new string[] { ".sda" });
            mimeTypes.Add("application/vnd.stardivision.impress", new string[] { ".sdd" });
            mimeTypes.Add("application/vnd.stardivision.math", new string[] { ".smf" });
            mimeTypes.Add("application/vnd.stardivision.writer", new string[] { ".sdw" });
            mimeTypes.Add("application/vnd.stardivision.writer-global", new string[] { ".sgl" });
            mimeTypes.Add("application/vnd.stepmania.stepchart", new string[] { ".sm" });
            mimeTypes.Add("application/vnd.sun.xml.calc", new string[] { ".sxc" });
            mimeTypes.Add("application/vnd.sun.xml.calc.template", new string[] { ".stc" });
            mimeTypes.Add("application/vnd.sun.xml.draw", new string[] { ".sxd" });
            mimeTypes.Add("application/vnd.sun.xml.draw.template", new string[] { ".std" });
            mimeTypes.Add("application/vnd.sun.xml.impress", new string[] { ".sxi" });
            mimeTypes.Add("application/vnd.sun.xml.impress.template", new string[] { ".sti" });
            mimeTypes.Add("application/vnd.sun.xml.math", new string[] { ".sxm" });
            mimeTypes.Add("application/vnd.sun.xml.writer", new string[] { ".sxw" });
            mimeTypes.Add("application/vnd.sun.xml.writer.global", new string[] { ".sxg" });
            mimeTypes.Add("application/vnd.sun.xml.writer.template", new string[] { ".stw" });
            mimeTypes.Add("application/vnd.sus-calendar", new string[] { ".sus" });
            mimeTypes.Add("application/vnd.svd", new string[] { ".svd" });
            mimeTypes.Add("application/vnd.symbian.install", new string[] { ".sis" });
            mimeTypes.Add("application/vnd.syncml.dm+wbxml", new string[] { ".bdm" });
            mimeTypes.Add("application/vnd.syncml.dm+xml", new string[] { ".xdm" });
            mimeTypes.Add("application/vnd.syncml+xml", new string[] { ".xsm" });
            mimeTypes.Add("application/vnd.tao.intent-module-archive", new string[] { ".tao" });
            mimeTypes.Add("application/vnd.tmobile-livetv", new string[] { ".tmo" });
            mimeTypes.Add("application/vnd.trid.tpt", new string[] { ".tpt" });
            mimeTypes.Add("application/vnd.triscape.mxs", new string[] { ".mxs" });
            mimeTypes.Add("application/vnd.trueapp", new string[] { ".tra" });
            mimeTypes.Add("application/vnd.ufdl", new string[] { ".ufd" });
            mimeTypes.Add("application/vnd.uiq.theme", new string[] { ".utz" });
            mimeTypes.Add("application/vnd.umajin", new string[] { ".umj" });
            mimeTypes.Add("application/vnd.unity", new string[] { ".unityweb" });
            mimeTypes.Add("application/vnd.uoml+xml", new string[] { ".uoml" });
            mimeTypes.Add("application/vnd.vcx", new string[] { ".vcx" });
            mimeTypes.Add("application/vnd.visio", new string[] { ".vsd" });
            mimeTypes.Add("application/vnd.visionary", new string[] { ".vis" });
            mimeTypes.Add("application/vnd.vsf", new string[] { ".vsf" });
            mimeTypes.Add("application/vnd.wap.wbxml", new string[] { ".wbxml" });
            mimeTypes.Add("application/vnd.wap.wmlc", new string[] { ".wmlc" });
            mimeTypes.Add("application/vnd.wap.wmlscriptc", new string[] { ".wmlsc" });
            mimeTypes.Add("application/vnd.webturbo", new string[] { ".wtb" });
            mimeTypes.Add("application/vnd.wolfram.player", new string[] { ".nbp" });
            mimeTypes.Add("application/vnd.wordperfect", new string[] { ".wpd" });
            mimeTypes.Add("application/vnd.wqd", new string[] { ".wqd" });
            mimeTypes.Add("application/vnd.wt.stf", new string[] { ".stf" });
            mimeTypes.Add("application/vnd.xara", new string[] { ".xar", ".web" });
            mimeTypes.Add("application/vnd.xfdl", new string[] { ".xfdl" });
            mimeTypes.Add("application/vnd.yamaha.hv-dic", new string[] { ".hvd" });
            mimeTypes.Add("application/vnd.yamaha.hv-script", new string[] { ".hvs" });
            mimeTypes.Add("application/vnd.yamaha.hv-voice", new string[] { ".hvp" });
            mimeTypes.Add("application/vnd.yamaha.openscoreformat", new string[] { ".osf" });
            mimeTypes.Add("application/vnd.yamaha.openscoreformat.osfpvg+xml", new string[] { ".osfpvg" });
            mimeTypes.Add("application/vnd.yamaha.smaf-audio", new string[] { ".saf" });
            mimeTypes.Add("application/vnd.yamaha.smaf-phrase", new string[] { ".spf" });
            mimeTypes.Add("application/vnd.yellowriver-custom-menu", new string[] { ".cmp" });
            mimeTypes.Add("application/vnd.zul", new string[] { ".zir" });
            mimeTypes.Add("application/vnd.zzazz.deck+xml", new string[] { ".zaz" });
            mimeTypes.Add("application/vocaltec-media-desc", new string[] { ".vmd" });
            mimeTypes.Add("application/vocaltec-media-file", new string[] { ".vmf" });
            mimeTypes.Add("application/voicexml+xml", new string[] { ".vxml" });
            mimeTypes.Add("application/widget", new string[] { ".wgt" });
            mimeTypes.Add("application/winhlp", new string[] { ".hlp" });
            mimeTypes.Add("application/wordperfect", new string[] { ".wp6", ".wp", ".wp5", ".wpd" });
            mimeTypes.Add("application/wordperfect6.0", new string[] { ".w60", ".wp5" });
            mimeTypes.Add("application/wordperfect6.1", new string[] { ".w61" });
            mimeTypes.Add("application/wsdl+xml", new string[] { ".wsdl" });
            mimeTypes.Add("application/wspolicy+xml", new string[] { ".wspolicy" });
            // Keys with an x- subtype prefix start here and run to the end of the application
            // group. They are looked up like any other key, and many repeat an extension already
            // mapped by a standard subtype above, for example application/x-rtf against
            // application/rtf.
            mimeTypes.Add("application/x-123", new string[] { ".wk1" });
            mimeTypes.Add("application/x-7z-compressed", new string[] { ".7z" });
            mimeTypes.Add("application/x-abiword", new string[] { ".abw" });
            mimeTypes.Add("application/x-ace-compressed", new string[] { ".ace" });
            mimeTypes.Add("application/x-aim", new string[] { ".aim" });
            mimeTypes.Add("application/x-authorware-bin", new string[] { ".aab" });
            mimeTypes.Add("application/x-authorware-map", new string[] { ".aam" });
            mimeTypes.Add("application/x-authorware-seg", new string[] { ".aas" });
            mimeTypes.Add("application/x-bcpio", new string[] { ".bcpio" });
            mimeTypes.Add("application/x-binary", new string[] { ".bin" });
            mimeTypes.Add("application/x-binhex40", new string[] { ".hqx" });
            mimeTypes.Add("application/x-bittorrent", new string[] { ".torrent" });
            mimeTypes.Add("application/x-bsh", new string[] { ".bsh", ".sh", ".shar" });
            mimeTypes.Add("application/x-bytecode.elisp", new string[] { ".elc" });
            mimeTypes.Add("application/x-bytecode.python", new string[] { ".pyc" });
            mimeTypes.Add("application/x-bzip", new string[] { ".bz" });
            // The two bzip keys differ only by the trailing 2. This one maps .bz2 and .boz, while
            // application/x-bzip maps only .bz, so none of the three extensions is shared between
            // them.
            mimeTypes.Add("application/x-bzip2", new string[] { ".bz2", ".boz" });
            mimeTypes.Add("application/xcap-diff+xml", new string[] { ".xdf" });
            mimeTypes.Add("application/x-cdf", new string[] { ".cdf" });
            mimeTypes.Add("application/x-cdlink", new string[] { ".vcd" });
            mimeTypes.Add("application/x-chat", new string[] { ".chat", ".cha" });
            mimeTypes.Add("application/x-chess-pgn", new string[] { ".pgn" });
            mimeTypes.Add("application/x-cmu-raster", new string[] { ".ras" });
            mimeTypes.Add("application/x-cocoa", new string[] { ".cco" });
            mimeTypes.Add("application/x-compactpro", new string[] { ".cpt" });
            mimeTypes.Add("application/x-compress", new string[] { ".z" });
            // application/x-compressed lists .zip first, then .gz, .tgz and .z. .zip is also
            // mapped by application/x-zip-compressed, application/zip and multipart/x-zip, .gz by
            // application/x-gzip, .tgz by application/gnutar and .z by application/x-compress. So
            // none of these four extensions identifies this key on its own.
            mimeTypes.Add("application/x-compressed", new string[] { ".zip", ".gz", ".tgz", ".z" });
            mimeTypes.Add("application/x-conference", new string[] { ".nsc" });
            mimeTypes.Add("application/x-cpio", new string[] { ".cpio" });
            mimeTypes.Add("application/x-cpt", new string[] { ".cpt" });
            mimeTypes.Add("application/x-csh", new string[] { ".csh" });
            mimeTypes.Add("application/x-debian-package", new string[] { ".deb" });
            mimeTypes.Add("application/x-deepv", new string[] { ".deepv" });
            mimeTypes.Add("application/x-director", new string[] { ".dir", ".dcr", ".dxr" });
            mimeTypes.Add("application/x-doom", new string[] { ".wad" });
            mimeTypes.Add("application/x-dtbncx+xml", new string[] { ".ncx" });
            mimeTypes.Add("application/x-dtbook+xml", new string[] { ".dtb" });
            mimeTypes.Add("application/x-dtbresource+xml", new string[] { ".res" });
            mimeTypes.Add("application/x-dvi", new string[] { ".dvi" });
            mimeTypes.Add("application/x-elc", new string[] { ".elc" });
            mimeTypes.Add("application/xenc+xml", new string[] { ".xenc" });
            mimeTypes.Add("application/x-envoy", new string[] { ".env", ".evy" });
            mimeTypes.Add("application/x-esrehber", new string[] { ".es" });
            mimeTypes.Add("application/x-excel", new string[] { ".xls", ".xl", ".xla", ".xlb", ".xlc", ".xld", ".xlk", ".xll", ".xlm", ".xlt", ".xlv", ".xlw", ".xlsx" });
            mimeTypes.Add("application/x-font-bdf", new string[] { ".bdf" });
            mimeTypes.Add("application/x-font-ghostscript", new string[] { ".gsf" });
            mimeTypes.Add("application/x-font-linux-psf", new string[] { ".psf" });
            mimeTypes.Add("application/x-font-otf", new string[] { ".otf" });
            mimeTypes.Add("application/x-font-pcf", new string[] { ".pcf" });
            mimeTypes.Add("application/x-font-snf", new string[] { ".snf" });
            mimeTypes.Add("application/x-font-ttf", new string[] { ".ttf" });
            mimeTypes.Add("application/x-font-type1", new string[] { ".pfa" });
            mimeTypes.Add("application/x-font-woff", new string[] { ".woff" });
            mimeTypes.Add("application/x-frame", new string[] { ".mif" });
            mimeTypes.Add("application/x-freelance", new string[] { ".pre" });
            mimeTypes.Add("application/x-futuresplash", new string[] { ".spl" });
            mimeTypes.Add("application/x-gnumeric", new string[] { ".gnumeric" });
            mimeTypes.Add("application/x-gsp", new string[] { ".gsp" });
            mimeTypes.Add("application/x-gss", new string[] { ".gss" });
            mimeTypes.Add("application/x-gtar", new string[] { ".gtar" });
            // This key lists .gz and .gzip. .gzip is also the sole extension of multipart/x-gzip,
            // which has a different top-level type, so a reverse search for .gzip crosses type
            // groups.
            mimeTypes.Add("application/x-gzip", new string[] { ".gz", ".gzip" });
            mimeTypes.Add("application/x-hdf", new string[] { ".hdf" });
            mimeTypes.Add("application/x-helpfile", new string[] { ".hlp", ".help" });
            mimeTypes.Add("application/xhtml+xml", new string[] { ".xhtml" });
            mimeTypes.Add("application/x-httpd-imap", new string[] { ".imap" });
            mimeTypes.Add("application/x-ima", new string[] { ".ima" });
            mimeTypes.Add("application/x-internett-signup", new string[] { ".ins" });
            mimeTypes.Add("application/x-inventor", new string[] { ".iv" });
            mimeTypes.Add("application/x-ip2", new string[] { ".ip" });
            mimeTypes.Add("application/x-java-class", new string[] { ".class" });
            mimeTypes.Add("application/x-java-commerce", new string[] { ".jcm" });
            mimeTypes.Add("application/x-java-jnlp-file", new string[] { ".jnlp" });
            mimeTypes.Add("application/x-javascript", new string[] { ".js" });
            mimeTypes.Add("application/x-koan", new string[] { ".skp", ".skd", ".skm", ".skt" });
            mimeTypes.Add("application/x-ksh", new string[] { ".ksh" });
            mimeTypes.Add("application/x-latex", new string[] { ".latex", ".ltx" });
            mimeTypes.Add("application/x-lha", new string[] { ".lha" });
            mimeTypes.Add("application/x-lisp", new string[] { ".lsp" });
            mimeTypes.Add("application/x-livescreen", new string[] { ".ivy" });
            mimeTypes.Add("application/x-lotus", new string[] { ".wq1" });
            mimeTypes.Add("application/x-lotusscreencam", new string[] { ".scm" });
            mimeTypes.Add("application/x-lzh", new string[] { ".lzh" });
            mimeTypes.Add("application/x-lzx", new string[] { ".lzx" });
            mimeTypes.Add("application/x-macbinary", new string[] { ".bin" });
            mimeTypes.Add("application/x-mac-binhex40", new string[] { ".hqx" });
            // .mc$ is stored literally, dollar sign included. A plain string comparison treats the
            // $ like any other character, but any pattern-matching API that gets this extension
            // would read it as an end anchor.
            mimeTypes.Add("application/x-magic-cap-package-1.0", new string[] { ".mc$" });
            mimeTypes.Add("application/x-mathcad", new string[] { ".mcd" });
            mimeTypes.Add("application/x-meme", new string[] { ".mm" });
            mimeTypes.Add("application/x-midi", new string[] { ".mid", ".midi" });
            mimeTypes.Add("application/x-mif", new string[] { ".mif" });
            mimeTypes.Add("application/x-mix-transfer", new string[] { ".nix" });
            // application/xml and text/xml each map only to .xml. The top-level type is part of
            // the key, so content labelled text/xml is not found under application/xml, and the
            // reverse is also true.
            mimeTypes.Add("application/xml", new string[] { ".xml" });
            mimeTypes.Add("application/xml-dtd", new string[] { ".dtd" });
            mimeTypes.Add("application/x-mobipocket-ebook", new string[] { ".prc" });
            mimeTypes.Add("application/x-mplayer2", new string[] { ".asx" });
            mimeTypes.Add("application/x-msaccess", new string[] { ".mdb" });
            mimeTypes.Add("application/x-ms-application", new string[] { ".application" });
            mimeTypes.Add("application/x-msbinder", new string[] { ".obd" });
            mimeTypes.Add("application/x-mscardfile", new string[] { ".crd" });
            mimeTypes.Add("application/x-msclip", new string[] { ".clp" });
            // .exe is the only extension here. It also appears, seventh, under
            // application/octet-stream, so a reverse lookup for .exe has two candidates.
            mimeTypes.Add("application/x-msdownload", new string[] { ".exe" });
            mimeTypes.Add("application/x-msexcel", new string[] { ".xls", ".xl", ".xla", ".xlb", ".xlc", ".xld", ".xlk", ".xll", ".xlm", ".xlt", ".xlv", ".xlw", ".xlsx" });
            mimeTypes.Add("application/x-msmediaview", new string[] { ".mvb" });
            mimeTypes.Add("application/x-msmetafile", new string[] { ".wmf" });
            mimeTypes.Add("application/x-msmoney", new string[] { ".mny" });
            mimeTypes.Add("application/x-mspowerpoint", new string[] { ".pps", ".ppsx", ".pot", ".ppa", ".ppt", ".pptx", ".pwz", ".ppz" });
            mimeTypes.Add("application/x-mspublisher", new string[] { ".pub" });
            mimeTypes.Add("application/x-msschedule", new string[] { ".scd" });
            mimeTypes.Add("application/x-msterminal", new string[] { ".trm" });
            mimeTypes.Add("application/x-ms-wmd", new string[] { ".wmd" });
            mimeTypes.Add("application/x-ms-wmz", new string[] { ".wmz" });
            mimeTypes.Add("application/x-mswrite", new string[] { ".wri" });
            mimeTypes.Add("application/x-ms-xbap", new string[] { ".xbap" });
            mimeTypes.Add("application/x-navi-animation", new string[] { ".ani" });
            mimeTypes.Add("application/x-navidoc", new string[] { ".nvd" });
            mimeTypes.Add("application/x-navimap", new string[] { ".map" });
            mimeTypes.Add("application/x-navistyle", new string[] { ".stl" });
            mimeTypes.Add("application/x-netcdf", new string[] { ".nc", ".cdf" });
            mimeTypes.Add("application/x-newton-compatible-pkg", new string[] { ".pkg" });
            mimeTypes.Add("application/x-nokia-9000-communicator-add-on-software", new string[] { ".aos" });
            mimeTypes.Add("application/x-omc", new string[] { ".omc" });
            mimeTypes.Add("application/x-omcdatamaker", new string[] { ".omcd" });
            mimeTypes.Add("application/x-omcregerator", new string[] { ".omcr" });
            mimeTypes.Add("application/xop+xml", new string[] { ".xop" });
            mimeTypes.Add("application/x-pagemaker", new string[] { ".pm4", ".pm5" });
            mimeTypes.Add("application/x-pcl", new string[] { ".pcl" });
            mimeTypes.Add("application/x-pixclscript", new string[] { ".plx" });
            mimeTypes.Add("application/x-pkcs10", new string[] { ".p10" });
            mimeTypes.Add("application/x-pkcs12", new string[] { ".p12" });
            mimeTypes.Add("application/x-pkcs7-certificates", new string[] { ".p7b", ".spc" });
            mimeTypes.Add("application/x-pkcs7-certreqresp", new string[] { ".p7r" });
            mimeTypes.Add("application/x-pkcs7-mime", new string[] { ".p7c", ".p7m" });
            mimeTypes.Add("application/x-pkcs7-signature", new string[] { ".p7a" });
            // .css is mapped by this key and by text/css. A reverse lookup for .css therefore has
            // two candidates, and only one of them uses the text top-level type.
            mimeTypes.Add("application/x-pointplus", new string[] { ".css" });
            mimeTypes.Add("application/x-portable-anymap", new string[] { ".pnm" });
            mimeTypes.Add("application/x-project", new string[] { ".mpc", ".mpt", ".mpv", ".mpx" });
            mimeTypes.Add("application/x-qpro", new string[] { ".wb1" });
            mimeTypes.Add("application/x-rar-compressed", new string[] { ".rar" });
            mimeTypes.Add("application/x-rtf", new string[] { ".rtf" });
            mimeTypes.Add("application/x-sdp", new string[] { ".sdp" });
            mimeTypes.Add("application/x-sea", new string[] { ".sea" });
            mimeTypes.Add("application/x-seelogo", new string[] { ".sl" });
            mimeTypes.Add("application/x-sh", new string[] { ".sh" });
            // application/x-sh has .sh alone, this key lists .shar then .sh, and application/x-bsh
            // lists .bsh, .sh and .shar. text/x-script.sh adds a fourth key for .sh. Index 0
            // differs across these keys even though their lists overlap.
            mimeTypes.Add("application/x-shar", new string[] { ".shar", ".sh" });
            mimeTypes.Add("application/x-shockwave-flash", new string[] { ".swf" });
            mimeTypes.Add("application/x-silverlight-app", new string[] { ".xap" });
            mimeTypes.Add("application/x-sit", new string[] { ".sit" });
            mimeTypes.Add("application/xslt+xml", new string[] { ".xslt" });
            mimeTypes.Add("application/xspf+xml", new string[] { ".xspf" });
            mimeTypes.Add("application/x-sprite", new string[] { ".spr", ".sprite" });
            mimeTypes.Add("application/x-stuffit", new string[] { ".sit" });
            mimeTypes.Add("application/x-stuffitx", new string[] { ".sitx" });
            mimeTypes.Add("application/x-sv4cpio", new string[] { ".sv4cpio" });
            mimeTypes.Add("application/x-sv4crc", new string[] { ".sv4crc" });
            mimeTypes.Add("application/x-tar", new string[] { ".tar" });
            mimeTypes.Add("application/x-tbook", new string[] { ".sbk", ".tbk" });
            mimeTypes.Add("application/x-tcl", new string[] { ".tcl" });
            mimeTypes.Add("application/x-tex", new string[] { ".tex" });
            mimeTypes.Add("application/x-texinfo", new string[] { ".texinfo", ".texi" });
            mimeTypes.Add("application/x-tex-tfm", new string[] { ".tfm" });
            // This key has three extensions, including the single letter .t. text/troff later maps
            // .t as well, so .t resolves to two keys in two top-level types.
            mimeTypes.Add("application/x-troff", new string[] { ".roff", ".t", ".tr" });
            mimeTypes.Add("application/x-troff-man", new string[] { ".man" });
            mimeTypes.Add("application/x-troff-me", new string[] { ".me" });
            mimeTypes.Add("application/x-troff-ms", new string[] { ".ms" });
            // This row sits among the x-troff keys but maps to .avi, which video/avi,
            // video/msvideo and video/x-msvideo also map. The key name alone is no guide to which
            // extension a row holds.
            mimeTypes.Add("application/x-troff-msvideo", new string[] { ".avi" });
            mimeTypes.Add("application/x-ustar", new string[] { ".ustar" });
            mimeTypes.Add("application/xv+xml", new string[] { ".mxml" });
            mimeTypes.Add("application/x-visio", new string[] { ".vsd", ".vst", ".vsw" });
            mimeTypes.Add("application/x-vnd.audioexplosion.mzz", new string[] { ".mzz" });
            mimeTypes.Add("application/x-vnd.ls-xpix", new string[] { ".xpix" });
            mimeTypes.Add("application/x-vrml", new string[] { ".vrml" });
            mimeTypes.Add("application/x-wais-source", new string[] { ".src", ".wsrc" });
            mimeTypes.Add("application/x-winhelp", new string[] { ".hlp" });
            mimeTypes.Add("application/x-wintalk", new string[] { ".wtk" });
            mimeTypes.Add("application/x-world", new string[] { ".svr", ".wrl" });
            mimeTypes.Add("application/x-wpwin", new string[] { ".wpd" });
            mimeTypes.Add("application/x-wri", new string[] { ".wri" });
            // This key has three extensions with .der first. .cer is shared with
            // application/pkix-cert, and .crt with that key and with application/x-x509-user-cert.
            mimeTypes.Add("application/x-x509-ca-cert", new string[] { ".der", ".cer", ".crt" });
            mimeTypes.Add("application/x-x509-user-cert", new string[] { ".crt" });
            mimeTypes.Add("application/x-xfig", new string[] { ".fig" });
            mimeTypes.Add("application/x-xpinstall", new string[] { ".xpi" });
            mimeTypes.Add("application/x-zip-compressed", new string[] { ".zip" });
            mimeTypes.Add("application/yang", new string[] { ".yang" });
            mimeTypes.Add("application/yin+xml", new string[] { ".yin" });
            // This is the last application row. .zip is also mapped by application/x-compressed,
            // application/x-zip-compressed and multipart/x-zip, so it is one of four keys for
            // .zip.
            mimeTypes.Add("application/zip", new string[] { ".zip" });
            // Audio keys begin here. As in the application group, standard subtypes and x-
            // variants sit side by side, so pairs such as audio/aiff and audio/x-aiff hold
            // identical lists in separate arrays.
            mimeTypes.Add("audio/adpcm", new string[] { ".adp" });
            mimeTypes.Add("audio/aiff", new string[] { ".aif", ".aifc", ".aiff" });
            // This key lists .au and .snd. audio/x-au repeats .au and audio/x-adpcm repeats .snd,
            // so each of these extensions resolves to two keys.
            mimeTypes.Add("audio/basic", new string[] { ".au", ".snd" });
            mimeTypes.Add("audio/it", new string[] { ".it" });
            // audio/make and audio/make.my.funk are distinct keys. The dotted one is not a child
            // of the first in any lookup sense, and .pfunk appears in both lists.
            mimeTypes.Add("audio/make", new string[] { ".funk", ".my", ".pfunk" });
            mimeTypes.Add("audio/make.my.funk", new string[] { ".pfunk" });
            mimeTypes.Add("audio/mid", new string[] { ".rmi" });
            // This key has three extensions, with .kar last; music/x-karaoke maps .kar alone. .mid
            // and .midi also appear under audio/x-mid, audio/x-midi, application/x-midi,
            // music/crescendo and x-music/x-midi.
            mimeTypes.Add("audio/midi", new string[] { ".mid", ".midi", ".kar" });
            mimeTypes.Add("audio/mod", new string[] { ".mod" });
            mimeTypes.Add("audio/mp4", new string[] { ".mp4a" });
            // This key does not list .mp3. Its five extensions start with .mpg, so code that takes
            // index 0 as the file extension would name audio/mpeg content .mpg. .mp3 is mapped
            // instead by audio/mpeg3, audio/x-mpeg-3, video/mpeg and video/x-mpeg.
            mimeTypes.Add("audio/mpeg", new string[] { ".mpg", ".m2a", ".mp2", ".mpa", ".mpga" });
            mimeTypes.Add("audio/mpeg3", new string[] { ".mp3" });
            mimeTypes.Add("audio/nspaudio", new string[] { ".lma", ".la" });
            // application/ogg, audio/ogg and video/ogg each use their own extension (.ogx, .oga,
            // .ogv). The three never overlap, so each extension leads back to one key.
            mimeTypes.Add("audio/ogg", new string[] { ".oga" });
            mimeTypes.Add("audio/s3m", new string[] { ".s3m" });
            mimeTypes.Add("audio/tsp-audio", new string[] { ".tsi" });
            mimeTypes.Add("audio/tsplayer", new string[] { ".tsp" });
            mimeTypes.Add("audio/vnd.dece.audio", new string[] { ".uva" });
            mimeTypes.Add("audio/vnd.digital-winds", new string[] { ".eol" });
            mimeTypes.Add("audio/vnd.dra", new string[] { ".dra" });
            mimeTypes.Add("audio/vnd.dts", new string[] { ".dts" });
            mimeTypes.Add("audio/vnd.dts.hd", new string[] { ".dtshd" });
            mimeTypes.Add("audio/vnd.lucent.voice", new string[] { ".lvp" });
            mimeTypes.Add("audio/vnd.ms-playready.media.pya", new string[] { ".pya" });
            mimeTypes.Add("audio/vnd.nuera.ecelp4800", new string[] { ".ecelp4800" });
            mimeTypes.Add("audio/vnd.nuera.ecelp7470", new string[] { ".ecelp7470" });
            mimeTypes.Add("audio/vnd.nuera.ecelp9600", new string[] { ".ecelp9600" });
            mimeTypes.Add("audio/vnd.qcelp", new string[] { ".qcp" });
            mimeTypes.Add("audio/vnd.rip", new string[] { ".rip" });
            mimeTypes.Add("audio/voc", new string[] { ".voc" });
            mimeTypes.Add("audio/voxware", new string[] { ".vox" });
            mimeTypes.Add("audio/wav", new string[] { ".wav" });
            // audio/webm maps .weba and video/webm maps .webm. These are different strings, so the
            // top-level type can be recovered from the extension here.
            mimeTypes.Add("audio/webm", new string[] { ".weba" });
            mimeTypes.Add("audio/x-aac", new string[] { ".aac" });
            mimeTypes.Add("audio/x-adpcm", new string[] { ".snd" });
            mimeTypes.Add("audio/x-aiff", new string[] { ".aif", ".aifc", ".aiff" });
            mimeTypes.Add("audio/x-au", new string[] { ".au" });
            mimeTypes.Add("audio/x-gsm", new string[] { ".gsd", ".gsm" });
            mimeTypes.Add("audio/x-jam", new string[] { ".jam" });
            mimeTypes.Add("audio/x-liveaudio", new string[] { ".lam" });
            mimeTypes.Add("audio/xm", new string[] { ".xm" });
            mimeTypes.Add("audio/x-mid", new string[] { ".mid", ".midi" });
            mimeTypes.Add("audio/x-midi", new string[] { ".mid", ".midi" });
            mimeTypes.Add("audio/x-mod", new string[] { ".mod" });
            mimeTypes.Add("audio/x-mpeg", new string[] { ".mp2" });
            mimeTypes.Add("audio/x-mpeg-3", new string[] { ".mp3" });
            // audio/x-mpegurl and audio/x-mpequrl differ by one letter, and both map to .m3u.
            // Because matching is exact, each spelling is found only through its own row.
            mimeTypes.Add("audio/x-mpegurl", new string[] { ".m3u" });
            mimeTypes.Add("audio/x-mpequrl", new string[] { ".m3u" });
            mimeTypes.Add("audio/x-ms-wax", new string[] { ".wax" });
            mimeTypes.Add("audio/x-ms-wma", new string[] { ".wma" });
            mimeTypes.Add("audio/x-nspaudio", new string[] { ".lma", ".la" });
            // This key has five extensions. .rm is shared with a realmedia key in the vnd. tree,
            // and .ra with audio/x-pn-realaudio-plugin and audio/x-realaudio.
            mimeTypes.Add("audio/x-pn-realaudio", new string[] { ".ra", ".ram", ".rm", ".rmm", ".rmp" });
            mimeTypes.Add("audio/x-pn-realaudio-plugin", new string[] { ".ra", ".rmp", ".rpm" });
            mimeTypes.Add("audio/x-psid", new string[] { ".sid" });
            mimeTypes.Add("audio/x-realaudio", new string[] { ".ra" });
            mimeTypes.Add("audio/x-twinvq", new string[] { ".vqf" });
            mimeTypes.Add("audio/x-twinvq-plugin", new string[] { ".vqe", ".vql" });
            mimeTypes.Add("audio/x-vnd.audioexplosion.mjuicemediafile", new string[] { ".mjf" });
            mimeTypes.Add("audio/x-voc", new string[] { ".voc" });
            mimeTypes.Add("audio/x-wav", new string[] { ".wav" });
            // Chemical keys follow; each has one extension except chemical/x-pdb.
            mimeTypes.Add("chemical/x-cdx", new string[] { ".cdx" });
            mimeTypes.Add("chemical/x-cif", new string[] { ".cif" });
            mimeTypes.Add("chemical/x-cmdf", new string[] { ".cmdf" });
            mimeTypes.Add("chemical/x-cml", new string[] { ".cml" });
            mimeTypes.Add("chemical/x-csml", new string[] { ".csml" });
            // .pdb is also mapped by a vnd. application key, and .xyz is shared with
            // chemical/x-xyz on the next row.
            mimeTypes.Add("chemical/x-pdb", new string[] { ".pdb", ".xyz" });
            mimeTypes.Add("chemical/x-xyz", new string[] { ".xyz" });
            mimeTypes.Add("drawing/x-dwf", new string[] { ".dwf" });
            // Image keys begin here. This key lists .bmp then .bm, and image/x-windows-bmp maps
            // .bmp alone.
            mimeTypes.Add("image/bmp", new string[] { ".bmp", ".bm" });
            mimeTypes.Add("image/cgm", new string[] { ".cgm" });
            mimeTypes.Add("image/cmu-raster", new string[] { ".ras", ".rast" });
            mimeTypes.Add("image/fif", new string[] { ".fif" });
            mimeTypes.Add("image/florian", new string[] { ".flo", ".turbot" });
            mimeTypes.Add("image/g3fax", new string[] { ".g3" });
            mimeTypes.Add("image/gif", new string[] { ".gif" });
            mimeTypes.Add("image/ief", new string[] { ".ief", ".iefs" });
            // This key has five extensions, with .jpg first. image/pjpeg repeats four of them in a
            // different order (.jpg, .jfif, .jpe, .jpeg). Both keys give .jpg at index 0, but
            // their later entries differ, and .jfif-tbnl appears only here.
            mimeTypes.Add("image/jpeg", new string[] { ".jpg", ".jpe", ".jpeg", ".jfif", ".jfif-tbnl" });
            mimeTypes.Add("image/jutvision", new string[] { ".jut" });
            mimeTypes.Add("image/ktx", new string[] { ".ktx" });
            mimeTypes.Add("image/naplps", new string[] { ".nap", ".naplps" });
            mimeTypes.Add("image/pict", new string[] { ".pic", ".pict" });
            mimeTypes.Add("image/pjpeg", new string[] { ".jpg", ".jfif", ".jpe", ".jpeg" });
            // .x-png is listed next to .png. Both are plain strings, and no other key claims
            // either one.
            mimeTypes.Add("image/png", new string[] { ".png", ".x-png" });
            mimeTypes.Add("image/prs.btif", new string[] { ".btif" });
            mimeTypes.Add("image/svg+xml", new string[] { ".svg" });
            // image/tiff and image/x-tiff hold identical two-entry lists, .tif then .tiff, in
            // separate arrays.
            mimeTypes.Add("image/tiff", new string[] { ".tif", ".tiff" });
            mimeTypes.Add("image/vasa", new string[] { ".mcf" });
            mimeTypes.Add("image/vnd.adobe.photoshop", new string[] { ".psd" });
            mimeTypes.Add("image/vnd.dece.graphic", new string[] { ".uvi" });
            mimeTypes.Add("image/vnd.djvu", new string[] { ".djvu" });
            mimeTypes.Add("image/vnd.dvb.subtitle", new string[] { ".sub" });
            // .dwg is also mapped by application/acad and image/x-dwg. .dxf is mapped by four keys
            // in total: application/dxf, this one, image/vnd.dxf and image/x-dwg.
            mimeTypes.Add("image/vnd.dwg", new string[] { ".dwg", ".dxf", ".svf" });
            mimeTypes.Add("image/vnd.dxf", new string[] { ".dxf" });
            mimeTypes.Add("image/vnd.fastbidsheet", new string[] { ".fbs" });
            mimeTypes.Add("image/vnd.fpx", new string[] { ".fpx" });
            mimeTypes.Add("image/vnd.fst", new string[] { ".fst" });
            mimeTypes.Add("image/vnd.fujixerox.edmics-mmr", new string[] { ".mmr" });
            mimeTypes.Add("image/vnd.fujixerox.edmics-rlc", new string[] { ".rlc" });
            mimeTypes.Add("image/vnd.ms-modi", new string[] { ".mdi" });
            // This key lists .npx first, then .fpx, which image/vnd.fpx maps alone.
            mimeTypes.Add("image/vnd.net-fpx", new string[] { ".npx", ".fpx" });
            mimeTypes.Add("image/vnd.rn-realflash", new string[] { ".rf" });
            mimeTypes.Add("image/vnd.rn-realpix", new string[] { ".rp" });
            mimeTypes.Add("image/vnd.wap.wbmp", new string[] { ".wbmp" });
            mimeTypes.Add("image/vnd.xiff", new string[] { ".xif" });
            mimeTypes.Add("image/webp", new string[] { ".webp" });
            mimeTypes.Add("image/xbm", new string[] { ".xbm" });
            mimeTypes.Add("image/x-cmu-raster", new string[] { ".ras" });
            mimeTypes.Add("image/x-cmx", new string[] { ".cmx" });
            mimeTypes.Add("image/x-dwg", new string[] { ".dwg", ".dxf", ".svf" });
            mimeTypes.Add("image/x-freehand", new string[] { ".fh" });
            mimeTypes.Add("image/x-icon", new string[] { ".ico" });
            mimeTypes.Add("image/x-jg", new string[] { ".art" });
            mimeTypes.Add("image/x-jps", new string[] { ".jps" });
            mimeTypes.Add("image/x-niff", new string[] { ".nif", ".niff" });
            mimeTypes.Add("image/x-pcx", new string[] { ".pcx" });
            // image/x-pict lists .pic and .pct, while image/pict lists .pic and .pict. So .pic is
            // shared, but the second extension differs.
            mimeTypes.Add("image/x-pict", new string[] { ".pic", ".pct" });
            mimeTypes.Add("image/xpm", new string[] { ".xpm" });
            mimeTypes.Add("image/x-portable-anymap", new string[] { ".pnm" });
            mimeTypes.Add("image/x-portable-bitmap", new string[] { ".pbm" });
            mimeTypes.Add("image/x-portable-graymap", new string[] { ".pgm" });
            mimeTypes.Add("image/x-portable-greymap", new string[] { ".pgm" });
            mimeTypes.Add("image/x-portable-pixmap", new string[] { ".ppm" });
            mimeTypes.Add("image/x-quicktime", new string[] { ".qif", ".qti", ".qtif" });
            mimeTypes.Add("image/x-rgb", new string[] { ".rgb" });
            mimeTypes.Add("image/x-tiff", new string[] { ".tif", ".tiff" });
            mimeTypes.Add("image/x-windows-bmp", new string[] { ".bmp" });
            mimeTypes.Add("image/x-xbitmap", new string[] { ".xbm" });
            mimeTypes.Add("image/x-xbm", new string[] { ".xbm" });
            // .pm comes before .xpm. A text/x-script key below also maps .pm, and image/xpm maps
            // .xpm alone.
            mimeTypes.Add("image/x-xpixmap", new string[] { ".pm", ".xpm" });
            mimeTypes.Add("image/x-xwd", new string[] { ".xwd" });
            mimeTypes.Add("image/x-xwindowdump", new string[] { ".xwd" });
            mimeTypes.Add("i-world/i-vrml", new string[] { ".ivr" });
            // message/rfc822 has four extensions, including .mime, which www/mime maps alone near
            // the end of the table.
            mimeTypes.Add("message/rfc822", new string[] { ".mht", ".mhtml", ".mime", ".eml" });
            // model/iges lists .igs then .iges, while application/iges lists .iges then .igs. The
            // two keys hold the same strings but a different index 0.
            mimeTypes.Add("model/iges", new string[] { ".igs", ".iges" });
            mimeTypes.Add("model/mesh", new string[] { ".msh" });
            mimeTypes.Add("model/vnd.collada+xml", new string[] { ".dae" });
            mimeTypes.Add("model/vnd.dwf", new string[] { ".dwf" });
            mimeTypes.Add("model/vnd.gdl", new string[] { ".gdl" });
            mimeTypes.Add("model/vnd.gtw", new string[] { ".gtw" });
            mimeTypes.Add("model/vnd.mts", new string[] { ".mts" });
            mimeTypes.Add("model/vnd.vtu", new string[] { ".vtu" });
            // model/vrml lists .wrl, .vrml and .wrz, while x-world/x-vrml holds the same three
            // starting with .vrml. application/x-vrml maps only .vrml, and application/x-world
            // also includes .wrl, so model/vrml alone puts .wrl first.
            mimeTypes.Add("model/vrml", new string[] { ".wrl", ".vrml", ".wrz" });
            mimeTypes.Add("model/x-pov", new string[] { ".pov" });
            // The multipart keys each repeat an extension already mapped in the application group:
            // .gzip, .ustar and .zip.
            mimeTypes.Add("multipart/x-gzip", new string[] { ".gzip" });
            mimeTypes.Add("multipart/x-ustar", new string[] { ".ustar" });
            mimeTypes.Add("multipart/x-zip", new string[] { ".zip" });
            // music/crescendo maps .mid and .midi, the same as several audio keys. A top-level
            // type other than audio does not stop an extension from overlapping with audio rows.
            mimeTypes.Add("music/crescendo", new string[] { ".mid", ".midi" });
            mimeTypes.Add("music/x-karaoke", new string[] { ".kar" });
            mimeTypes.Add("paleovu/x-pv", new string[] { ".pvu" });
            // Text keys begin here. Several of them name the same extensions as application keys
            // above (.css, .xml, .js), so a reverse search cannot tell from the extension alone
            // which form was meant.
            mimeTypes.Add("text/asp", new string[] { ".asp" });
            mimeTypes.Add("text/calendar", new string[] { ".ics" });
            mimeTypes.Add("text/css", new string[] { ".css" });
            mimeTypes.Add("text/csv", new string[] { ".csv" });
            mimeTypes.Add("text/ecmascript", new string[] { ".js" });
            // This key has six extensions, with .html at index 0 and .shtml last.
            // text/x-server-parsed-html lists .shtml first, so the two keys overlap only on
            // .shtml.
            mimeTypes.Add("text/html", new string[] { ".html", ".acgi", ".htm", ".htmls", ".htx", ".shtml" });
            mimeTypes.Add("text/javascript", new string[] { ".js" });
            mimeTypes.Add("text/mcf", new string[] { ".mcf" });
            mimeTypes.Add("text/n3", new string[] { ".n3" });
            mimeTypes.Add("text/pascal", new string[] { ".pas" });
            // This is the longest list in the table, 26 extensions. Many of them (.c, .cpp, .cc,
            // .h, .hh, .java, .jav, .f, .f90, .for, .m, .pl) also belong to a more specific
            // text/x- key below, .com is shared with application/octet-stream and .text with
            // application/plain. .txt is mapped only here.
            mimeTypes.Add("text/plain", new string[] { ".txt", ".c", ".cpp", ".c++", ".cc", ".com", ".conf", ".cxx", ".def", ".f", ".f90", ".for", ".g", ".h", ".hh", ".idc", ".jav", ".java", ".list", ".log", ".lst", ".m", ".mar", ".pl", ".sdml", ".text" });
            mimeTypes.Add("text/plain-bas", new string[] { ".par" });
            mimeTypes.Add("text/prs.lines.tag", new string[] { ".dsc" });
            // This key lists .rtf, .rt and .rtx. .rt is also the sole extension of
            // text/vnd.rn-realtext, and the other two are shared with application/rtf.
            mimeTypes.Add("text/richtext", new string[] { ".rtf", ".rt", ".rtx" });
            mimeTypes.Add("text/scriplet", new string[] { ".wsc" });
            mimeTypes.Add("text/sgml", new string[] { ".sgm", ".sgml" });
            mimeTypes.Add("text/tab-separated-values", new string[] { ".tsv" });
            mimeTypes.Add("text/troff", new string[] { ".t" });
            mimeTypes.Add("text/turtle", new string[] { ".ttl" });
            // This key has four extensions, none shared with another key, so each leads back to
            // text/uri-list alone.
            mimeTypes.Add("text/uri-list", new string[] { ".uri", ".uni", ".unis", ".uris" });
            mimeTypes.Add("text/vnd.abc", new string[] { ".abc" });
            mimeTypes.Add("text/vnd.curl", new string[] { ".curl" });
            mimeTypes.Add("text/vnd.curl.dcurl", new string[] { ".dcurl" });
            mimeTypes.Add("text/vnd.curl.mcurl", new string[] { ".mcurl" });
            mimeTypes.Add("text/vnd.curl.scurl", new string[] { ".scurl" });
            mimeTypes.Add("text/vnd.fly", new string[] { ".fly" });
            mimeTypes.Add("text/vnd.fmi.flexstor", new string[] { ".flx" });
            mimeTypes.Add("text/vnd.graphviz", new string[] { ".gv" });
            mimeTypes.Add("text/vnd.in3d.3dml", new string[] { ".3dml" });
            mimeTypes.Add("text/vnd.in3d.spot", new string[] { ".spot" });
            mimeTypes.Add("text/vnd.rn-realtext", new string[] { ".rt" });
            mimeTypes.Add("text/vnd.sun.j2me.app-descriptor", new string[] { ".jad" });
            mimeTypes.Add("text/vnd.wap.wml", new string[] { ".wml" });
            mimeTypes.Add("text/vnd.wap.wmlscript", new string[] { ".wmls" });
            mimeTypes.Add("text/webviewhtml", new string[] { ".htt" });
            mimeTypes.Add("text/x-asm", new string[] { ".asm", ".s" });
            mimeTypes.Add("text/x-audiosoft-intra", new string[] { ".aip" });
            // This key has three C-family extensions in the order .c, .cc, .cpp, each of which
            // text/plain also lists. The headers .h and .hh are under text/x-h instead.
            mimeTypes.Add("text/x-c", new string[] { ".c", ".cc", ".cpp" });
            mimeTypes.Add("text/x-component", new string[] { ".htc" });
            // .f77 appears only under this key. .f, .f90 and .for are shared with text/plain.
            mimeTypes.Add("text/x-fortran", new string[] { ".f", ".f77", ".f90", ".for" });
            mimeTypes.Add("text/x-h", new string[] { ".h", ".hh" });
            mimeTypes.Add("text/x-java-source", new string[] { ".java", ".jav" });
            mimeTypes.Add("text/x-java-source,java", new string[] { ".java" });
            mimeTypes.Add("text/x-la-asf", new string[] { ".lsx" });
            mimeTypes.Add("text/x-m", new string[] { ".m" });
            // This is the counterpart of application/xml, with the same single extension under a
            // different key.
            mimeTypes.Add("text/xml", new string[] { ".xml" });
            mimeTypes.Add("text/x-pascal", new string[] { ".p" });
            mimeTypes.Add("text/x-script", new string[] { ".hlb" });
            mimeTypes.Add("text/x-script.csh", new string[] { ".csh" });
            mimeTypes.Add("text/x-script.elisp", new string[] { ".el" });
            // text/x-script.guile and text/x-script.scheme both map .scm. Together with two
            // application keys and video/x-scm, .scm belongs to five keys across three top-level
            // types.
            mimeTypes.Add("text/x-script.guile", new string[] { ".scm" });
            mimeTypes.Add("text/x-script.ksh", new string[] { ".ksh" });
            // .lsp is also the sole extension of application/x-lisp, so the text and application
            // forms compete on reverse lookup.
            mimeTypes.Add("text/x-script.lisp", new string[] { ".lsp" });
            mimeTypes.Add("text/x-script.perl", new string[] { ".pl" });
            mimeTypes.Add("text/x-script.perl-module", new string[] { ".pm" });
            mimeTypes.Add("text/x-script.phyton", new string[] { ".py" });
            mimeTypes.Add("text/x-script.rexx", new string[] { ".rexx" });
            mimeTypes.Add("text/x-script.scheme", new string[] { ".scm" });
            mimeTypes.Add("text/x-script.sh", new string[] { ".sh" });
            mimeTypes.Add("text/x-script.tcl", new string[] { ".tcl" });
            mimeTypes.Add("text/x-script.tcsh", new string[] { ".tcsh" });
            mimeTypes.Add("text/x-script.zsh", new string[] { ".zsh" });
            // This key lists .shtml first and .ssi second. .ssi is claimed by no other key, so
            // only .ssi points back here unambiguously.
            mimeTypes.Add("text/x-server-parsed-html", new string[] { ".shtml", ".ssi" });
            mimeTypes.Add("text/x-setext", new string[] { ".etx" });
            mimeTypes.Add("text/x-sgml", new string[] { ".sgm", ".sgml" });
            mimeTypes.Add("text/x-speech", new string[] { ".spc", ".talk" });
            mimeTypes.Add("text/x-uil", new string[] { ".uil" });
            // .uu is shared with application/octet-stream, while .uue appears only here.
            mimeTypes.Add("text/x-uuencode", new string[] { ".uu", ".uue" });
            mimeTypes.Add("text/x-vcalendar", new string[] { ".vcs" });
            mimeTypes.Add("text/x-vcard", new string[] { ".vcf" });
            // This is the last text row. .yaml is claimed by no other key.
            mimeTypes.Add("text/yaml", new string[] { ".yaml" });
            // Video keys begin here. .3gp and .3g2 each belong to one key only.
            mimeTypes.Add("video/3gpp", new string[] { ".3gp" });
            mimeTypes.Add("video/3gpp2", new string[] { ".3g2" });
            mimeTypes.Add("video/animaflex", new string[] { ".afl" });
            mimeTypes.Add("video/avi", new string[] { ".avi" });
            mimeTypes.Add("video/avs-video", new string[] { ".avs" });
            mimeTypes.Add("video/dl", new string[] { ".dl" });
            mimeTypes.Add("video/fli", new string[] { ".fli" });
            mimeTypes.Add("video/gl", new string[] { ".gl" });
            mimeTypes.Add("video/h261", new string[] { ".h261" });
            mimeTypes.Add("video/h263", new string[] { ".h263" });
            mimeTypes.Add("video/h264", new string[] { ".h264" });
            mimeTypes.Add("video/jpeg", new string[] { ".jpgv" });
            mimeTypes.Add("video/jpm", new string[] { ".jpm" });
            mimeTypes.Add("video/mj2", new string[] { ".mj2" });
            mimeTypes.Add("video/mp4", new string[] { ".mp4" });
            // This key has eight extensions starting with .mpg, including .mp2, .mp3 and .mpa,
            // which also appear under audio keys. video/x-mpeg below holds an identical list.
            // Because .mpg is index 0 of both audio/mpeg and this key, a first-match reverse
            // search for .mpg depends on which group it reaches first.
            mimeTypes.Add("video/mpeg", new string[] { ".mpg", ".m1v", ".m2v", ".mp2", ".mp3", ".mpa", ".mpe", ".mpeg" });
            mimeTypes.Add("video/msvideo", new string[] { ".avi" });
            mimeTypes.Add("video/ogg", new string[] { ".ogv" });
            mimeTypes.Add("video/quicktime", new string[] { ".mov", ".moov", ".qt" });
            mimeTypes.Add("video/vdo", new string[] { ".vdo" });
            mimeTypes.Add("video/vivo", new string[] { ".viv", ".vivo" });
            mimeTypes.Add("video/vnd.dece.hd", new string[] { ".uvh" });
            mimeTypes.Add("video/vnd.dece.mobile", new string[] { ".uvm" });
            mimeTypes.Add("video/vnd.dece.pd", new string[] { ".uvp" });
            mimeTypes.Add("video/vnd.dece.sd", new string[] { ".uvs" });
            mimeTypes.Add("video/vnd.dece.video", new string[] { ".uvv" });
            mimeTypes.Add("video/vnd.fvt", new string[] { ".fvt" });
            mimeTypes.Add("video/vnd.mpegurl", new string[] { ".mxu" });
            mimeTypes.Add("video/vnd.ms-playready.media.pyv", new string[] { ".pyv" });
            mimeTypes.Add("video/vnd.rn-realvideo", new string[] { ".rv" });
            mimeTypes.Add("video/vnd.uvvu.mp4", new string[] { ".uvu" });
            mimeTypes.Add("video/vnd.vivo", new string[] { ".viv", ".vivo" });
            mimeTypes.Add("video/vosaic", new string[] { ".vos" });
            mimeTypes.Add("video/webm", new string[] { ".webm" });
            mimeTypes.Add("video/x-amt-demorun", new string[] { ".xdr" });
            mimeTypes.Add("video/x-amt-showrun", new string[] { ".xsr" });
            mimeTypes.Add("video/x-atomic3d-feature", new string[] { ".fmf" });
            mimeTypes.Add("video/x-dl", new string[] { ".dl" });
            mimeTypes.Add("video/x-dv", new string[] { ".dif", ".dv" });
            mimeTypes.Add("video/x-f4v", new string[] { ".f4v" });
            mimeTypes.Add("video/x-fli", new string[] { ".fli" });
            mimeTypes.Add("video/x-flv", new string[] { ".flv" });
            mimeTypes.Add("video/x-gl", new string[] { ".gl" });
            mimeTypes.Add("video/x-isvideo", new string[] { ".isu" });
            mimeTypes.Add("video/x-m4v", new string[] { ".m4v" });
            mimeTypes.Add("video/x-motion-jpeg", new string[] { ".mjpg" });
            // This holds the same eight extensions, in the same order, as video/mpeg, in a
            // separate array.
            mimeTypes.Add("video/x-mpeg", new string[] { ".mpg", ".m1v", ".m2v", ".mp2", ".mp3", ".mpa", ".mpe", ".mpeg" });
            mimeTypes.Add("video/x-mpeq2a", new string[] { ".mp2" });
            mimeTypes.Add("video/x-ms-asf", new string[] { ".asf", ".asx" });
            mimeTypes.Add("video/x-ms-asf-plugin", new string[] { ".asx" });
            // video/avi, video/msvideo and this key all map .avi alone, and
            // application/x-troff-msvideo maps it too, four keys in all.
            mimeTypes.Add("video/x-msvideo", new string[] { ".avi" });
            mimeTypes.Add("video/x-ms-wm", new string[] { ".wm" });
            mimeTypes.Add("video/x-ms-wmv", new string[] { ".wmv" });
            mimeTypes.Add("video/x-ms-wmx", new string[] { ".wmx" });
            mimeTypes.Add("video/x-ms-wvx", new string[] { ".wvx" });
            mimeTypes.Add("video/x-qtc", new string[] { ".qtc" });
            // .scm here is the only extension and the third top-level type to use it, after the
            // application and text keys above.
            mimeTypes.Add("video/x-scm", new string[] { ".scm" });
            mimeTypes.Add("video/x-sgi-movie", new string[] { ".movie", ".mv" });
            // windows/metafile uses a top-level type outside the usual groups. It maps .wmf, which
            // application/x-msmetafile also maps.
            mimeTypes.Add("windows/metafile", new string[] { ".wmf" });
            // .mime alone here, and third among the four entries of message/rfc822.
            mimeTypes.Add("www/mime", new string[] { ".mime" });
            mimeTypes.Add("x-conference/x-cooltalk", new string[] { ".ice" });
            mimeTypes.Add("xgl/drawing", new string[] { ".xgz" });
            mimeTypes.Add("xgl/movie", new string[] { ".xmz" });
            mimeTypes.Add("x-music/x-midi", new string[] { ".mid", ".midi" });
            // This key has four extensions, two of which start with a digit. All four are found
            // only under this key.
            mimeTypes.Add("x-world/x-3dmf", new string[] { ".3dm", ".3dmf", ".qd3", ".qd3d" });
            mimeTypes.Add("x-world/x-svr", new string[] { ".svr" });
            mimeTypes.Add("x-world/x-vrml", new string[] { ".vrml", ".wrl", ".wrz" });
            // This is the last entry. Any new row must use a key not already present above,
            // because Add throws on a repeat and that failure aborts the whole type initializer.
            mimeTypes.Add("x-world/x-vrt", new string[] { ".vrt" });

            // Publishes the finished table. The field is set only here, after the last Add, so a
            // failed Add earlier leaves it unset by this constructor and the type unusable, never
            // half-filled. The dictionary object itself is stored, not a copy, so reads through
            // the field see the same arrays created above.
            m_MimeExtensions = mimeTypes;

        }
    }
}
