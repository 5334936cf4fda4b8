// Stand-in for mshtml, the Internet Explorer DOM, which can't be had here: the interfaces that
// MainForm calls, and the blank page that the csExWB stand-in loads, where nothing is found.
using System.Collections;

namespace mshtml
{
    public interface IHTMLElement
    {
        string id { get; }
        string innerText { get; }
        object all { get; }
    }

    public interface IHTMLElementCollection : IEnumerable
    {
        IHTMLElement item(object name, object index);
    }

    public interface HTMLDocument
    {
        IHTMLElementCollection all { get; }
        IHTMLElement getElementById(string id);
    }

    public interface HTMLInputElement
    {
        string value { get; set; }
        bool disabled { get; }
    }

    public interface HTMLInputButtonElement
    {
        string value { get; set; }
        void click();
    }

    public interface HTMLSelectElement
    {
        string value { get; set; }
        bool disabled { get; }
    }

    public interface IHTMLStyle
    {
        string display { get; }
    }

    public interface HTMLDivElement
    {
        IHTMLStyle style { get; }
        bool disabled { get; }
    }

    public interface HTMLTable
    {
        IHTMLElementCollection rows { get; }
    }

    public interface HTMLTableRow
    {
        IHTMLElementCollection cells { get; }
    }

    public interface HTMLTableCell
    {
        string outerText { get; }
        IHTMLElementCollection getElementsByTagName(string name);
    }

    public interface HTMLImg
    {
        IEnumerable attributes { get; }
    }

    public interface IHTMLDOMAttribute
    {
        string nodeName { get; }
        object nodeValue { get; }
    }

    /// <summary>The blank page: it holds no elements.</summary>
    public sealed class BlankDocument : HTMLDocument, IHTMLElementCollection
    {
        public IHTMLElementCollection all { get { return this; } }

        /// <summary>
        /// A real document returns the element with that id; this blank page has none, so every id
        /// gives null.
        /// </summary>
        public IHTMLElement getElementById(string id)
        {
            return null;
        }

        public IHTMLElement item(object name, object index)
        {
            return null;
        }

        public IEnumerator GetEnumerator()
        {
            return new object[0].GetEnumerator();
        }
    }
}
