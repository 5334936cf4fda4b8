// Stand-in for csExWB, an embedded Internet Explorer browser control, which can't be had here.
// It renders nothing and reaches no web: Navigate loads a blank page and reports it loaded,
// and DownloadFile reports a download that writes nothing.
using System;
using System.Windows.Forms;

namespace IfacesEnumsStructsClasses
{
    public enum TextSizeWB { Smallest, Smaller, Medium, Larger, Largest }

    public enum DOCHOSTUIDBLCLK { DEFAULT, SHOWPROPERTIES, SHOWCODE }
}

namespace csExWB
{
    public delegate void DocumentCompleteEventHandler(object sender, DocumentCompleteEventArgs e);
    public delegate void ProgressChangeEventHandler(object sender, ProgressChangeEventArgs e);
    public delegate void FileDownloadExEventHandler(object sender, FileDownloadExEventArgs e);
    public delegate void FileDownloadExEndEventHandler(object sender, FileDownloadExEndEventArgs e);

    public class DocumentCompleteEventArgs : EventArgs
    {
        public string url;
    }

    public class ProgressChangeEventArgs : EventArgs
    {
        public int progress;
        public int progressmax;
    }

    public class FileDownloadExEventArgs : EventArgs
    {
        public string m_URL;
        public string m_ExtraHeaders;
        public string m_PathToSave;
    }

    public class FileDownloadExEndEventArgs : EventArgs
    {
        public string m_SavedFileNamePath;
    }

    public class cEXWB : Control
    {
        private object activeDocument = new mshtml.BlankDocument();

        public event DocumentCompleteEventHandler DocumentComplete;
        public event ProgressChangeEventHandler ProgressChange;
        public event FileDownloadExEventHandler FileDownloadExStart;
        public event FileDownloadExEndEventHandler FileDownloadExEnd;

        public bool Border3DEnabled { get; set; }
        public string DocumentSource { get; set; }
        public string DocumentTitle { get; set; }
        public bool DownloadActiveX { get; set; }
        public bool DownloadFrames { get; set; }
        public bool DownloadImages { get; set; }
        public bool DownloadJava { get; set; }
        public bool DownloadScripts { get; set; }
        public bool DownloadSounds { get; set; }
        public bool DownloadVideo { get; set; }
        public string FileDownloadDirectory { get; set; }
        public string LocationUrl { get; set; }
        public object ObjectForScripting { get; set; }
        public bool OffLine { get; set; }
        public bool RegisterAsBrowser { get; set; }
        public bool RegisterAsDropTarget { get; set; }
        public bool RegisterForInternalDragDrop { get; set; }
        public bool ScrollBarsEnabled { get; set; }
        public bool SendSourceOnDocumentCompleteWBEx { get; set; }
        public bool Silent { get; set; }
        public IfacesEnumsStructsClasses.TextSizeWB TextSize { get; set; }
        public bool UseInternalDownloadManager { get; set; }
        public int WBDOCDOWNLOADCTLFLAG { get; set; }
        public IfacesEnumsStructsClasses.DOCHOSTUIDBLCLK WBDOCHOSTUIDBLCLK { get; set; }
        public int WBDOCHOSTUIFLAG { get; set; }

        /// <summary>
        /// The real control loads the page asynchronously and reports progress as it goes; this
        /// fetches nothing, keeps a blank document and raises both events at once, inside the call.
        /// </summary>
        public void Navigate(string url)
        {
            activeDocument = new mshtml.BlankDocument();
            LocationUrl = url;
            ProgressChange?.Invoke(this, new ProgressChangeEventArgs { progress = 100, progressmax = 100 });
            DocumentComplete?.Invoke(this, new DocumentCompleteEventArgs { url = url });
        }

        public object GetActiveDocument()
        {
            return activeDocument;
        }

        /// <summary>
        /// The real control downloads the file; here nothing is written, and the saved path
        /// reported is whatever a start handler put in m_PathToSave, or empty.
        /// </summary>
        public void DownloadFile(string url)
        {
            FileDownloadExEventArgs start = new FileDownloadExEventArgs { m_URL = url, m_ExtraHeaders = string.Empty, m_PathToSave = string.Empty };
            FileDownloadExStart?.Invoke(this, start);
            FileDownloadExEnd?.Invoke(this, new FileDownloadExEndEventArgs { m_SavedFileNamePath = start.m_PathToSave });
        }
    }
}
