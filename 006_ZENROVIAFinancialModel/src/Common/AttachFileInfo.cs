/*
 * Converts attachment lists between three forms: a semicolon-separated string of file tokens, a
 * list of AttachFileInfo entries, and a list of T2AttachFilesModel rows. StringToAttachFileInfo
 * parses the string into entries marked Save, and AttachFileInfoListToString joins entries back
 * into that same string form. AttachFileInfoListToT2FileModelList builds row objects and reads
 * file sizes from disk. Both list-taking methods drop entries marked Delete unless their
 * pIsIncludeDelete flag is true. Each entry carries two names: FileNameHidden is the raw token as
 * it appears in the string, and FileName is the display name derived from it.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
namespace ZENROVIA.Financial.Model.Common
{
    /// <summary>
    /// 文件附件说明类
    /// </summary>
    public class AttachFileInfo
    {
        /// <summary>
        /// The parser and the joiner share this separator, so a string produced by
        /// AttachFileInfoListToString can be parsed back by StringToAttachFileInfo.
        /// </summary>
        private const Char _split = ';';
        private string _fileName;

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
        private string _fileNameHidden;

        public string FileNameHidden
        {
            get { return _fileNameHidden; }
            set { _fileNameHidden = value; }
        }
        private string _path;

        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }
        private AttachFileState _attachFileState;

        public AttachFileState FileState
        {
            get { return _attachFileState; }
            set { _attachFileState = value; }
        }
        private string _applicationInfoCode;

        public string ApplicationInfoCode
        {
            get { return _applicationInfoCode; }
            set { _applicationInfoCode = value; }
        }
        /// <summary>
        /// Returns null, not an empty list, when pFiles is null or empty, so callers must check for
        /// null. Otherwise the list can still be empty if no token has an extension.
        /// </summary>
        public static List<AttachFileInfo> StringToAttachFileInfo(string pFiles, string pApplicationInfoCode)
        {
            List<AttachFileInfo> tAttachFileInfoCollection = null;
            if (!String.IsNullOrEmpty(pFiles))
            {
                string[] tStrFiles = pFiles.Split(_split);
                if (tStrFiles != null)
                {
                    AttachFileInfo tAttachFileInfo = null;
                    tAttachFileInfoCollection = new List<AttachFileInfo>(tStrFiles.Length);
                    foreach (string tFile in tStrFiles)
                    {
                        // Tokens with no '.' (index -1) or starting with '.' (index 0) are
                        // skipped. This also drops the empty token that a trailing ';' leaves
                        // behind.
                        int tSplitIndex = tFile.LastIndexOf('.');
                        if (tSplitIndex > 0)
                        {
                            tAttachFileInfo = new AttachFileInfo();
                            // The display name is the text before the last '_' plus the extension
                            // from the last '.': "report_7f3a.pdf" gives "report" + ".pdf" =
                            // "report.pdf". Each kept token must therefore contain a '_' before
                            // its extension.
                            tAttachFileInfo.FileName = tFile.Substring(0, tFile.LastIndexOf('_')) + tFile.Substring(tSplitIndex, tFile.Length - tSplitIndex);
                            tAttachFileInfo.FileNameHidden = tFile;
                            tAttachFileInfo.FileState = AttachFileState.Save;
                            // Path is left empty, so AttachFileInfoListToT2FileModelList looks the
                            // file up under its attachment directory instead.
                            tAttachFileInfo.Path = string.Empty;
                            tAttachFileInfo.ApplicationInfoCode = pApplicationInfoCode;
                            tAttachFileInfoCollection.Add(tAttachFileInfo);
                        }
                    }
                }
            }
            return tAttachFileInfoCollection;
        }

        /// <summary>
        /// Always returns a list, which is empty when the input is null or empty or when every
        /// entry is filtered out.
        /// </summary>
        public static List<T2AttachFilesModel> AttachFileInfoListToT2FileModelList(List<AttachFileInfo> pAttachFileInfoList, bool pIsIncludeDelete, string appInfoCode, string tPathAttach)
        {
            int seqNum = 0;
            List<T2AttachFilesModel> t2AttachFilesModelList = new List<T2AttachFilesModel>();
            if (pAttachFileInfoList != null && pAttachFileInfoList.Count > 0)
            {
                List<AttachFileInfo> tAttachFileInfoListCacheLatest = null;
                if (pIsIncludeDelete)
                {
                    tAttachFileInfoListCacheLatest = pAttachFileInfoList;
                }
                else
                {
                    tAttachFileInfoListCacheLatest = pAttachFileInfoList.FindAll(n => n.FileState != AttachFileState.Delete);
                }
                if (tAttachFileInfoListCacheLatest != null && tAttachFileInfoListCacheLatest.Count > 0)
                {
                    foreach (AttachFileInfo tAttachFileInfo in tAttachFileInfoListCacheLatest)
                    {
                        T2AttachFilesModel t2AttachFilesModel = new T2AttachFilesModel();
                        // Each call generates a fresh 32-hex-digit id (the "N" format has no
                        // hyphens), so converting the same entries twice yields different ids.
                        t2AttachFilesModel.Id = Guid.NewGuid().ToString("N");
                        t2AttachFilesModel.AppInfoCode = appInfoCode;
                        // Splits the display name at its last '.': "report.pdf" gives FileName
                        // "report" and SuffixName "pdf". The display name must contain a '.' at
                        // this point.
                        int index = tAttachFileInfo.FileName.LastIndexOf('.');
                        t2AttachFilesModel.FileName = tAttachFileInfo.FileName.Substring(0, index);
                        t2AttachFilesModel.SuffixName = tAttachFileInfo.FileName.Substring(index + 1, tAttachFileInfo.FileName.Length - index - 1);
                        t2AttachFilesModel.FilePath = tAttachFileInfo.FileNameHidden;
                        System.IO.FileInfo tFileInfo;
                        // When Path is set it is taken as the file's full location; otherwise the
                        // hidden name is resolved under tPathAttach. If no file exists there,
                        // FileSize keeps its default value.
                        if (!string.IsNullOrEmpty(tAttachFileInfo.Path))
                        {
                            tFileInfo = new System.IO.FileInfo(tAttachFileInfo.Path);
                            if (tFileInfo.Exists)
                                t2AttachFilesModel.FileSize = tFileInfo.Length;
                        }
                        else
                        {
                            tFileInfo = new System.IO.FileInfo(System.IO.Path.Combine(tPathAttach, t2AttachFilesModel.FilePath));
                            if (tFileInfo.Exists)
                                t2AttachFilesModel.FileSize = tFileInfo.Length;
                        }
                        // The post-increment numbers the kept entries 0, 1, 2 in list order, and
                        // filtered-out entries take no number.
                        t2AttachFilesModel.SeqNum = seqNum++;
                        t2AttachFilesModelList.Add(t2AttachFilesModel);
                    }
                }
            }
            return t2AttachFilesModelList;
        }
        /// <summary>
        /// Returns null when nothing is left to join. For example, entries "a_1.txt" and "b_2.doc"
        /// give "a_1.txt;b_2.doc", with no trailing separator.
        /// </summary>
        public static string AttachFileInfoListToString(List<AttachFileInfo> pAttachFileInfoList, bool pIsIncludeDelete)
        {
            string tResult = null;
            if (pAttachFileInfoList != null && pAttachFileInfoList.Count > 0)
            {
                List<AttachFileInfo> tAttachFileInfoListCacheLatest = null;
                if (pIsIncludeDelete)
                {
                    tAttachFileInfoListCacheLatest = pAttachFileInfoList;
                }
                else
                {
                    tAttachFileInfoListCacheLatest = pAttachFileInfoList.FindAll(n => n.FileState != AttachFileState.Delete);
                }
                if (tAttachFileInfoListCacheLatest != null && tAttachFileInfoListCacheLatest.Count > 0)
                {
                    AttachFileInfo latest = tAttachFileInfoListCacheLatest[tAttachFileInfoListCacheLatest.Count - 1];

                    foreach (AttachFileInfo tAttachFileInfo in tAttachFileInfoListCacheLatest)
                    {
                        int tSplitIndex = tAttachFileInfo.FileName.LastIndexOf('.');
                        tResult += tAttachFileInfo.FileNameHidden;
                        // Whether to skip the separator is decided by comparing hidden names with
                        // the last entry's, not by position. So any earlier entry whose hidden
                        // name equals the last one's also gets no ';' after it.
                        if (tAttachFileInfo.FileNameHidden != latest.FileNameHidden)
                        {
                            tResult += _split.ToString();
                        }
                    }
                }
            }
            return tResult;
        }
    }
}
