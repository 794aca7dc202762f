/*
 * Describes, for XML reading and writing with XmlSerializer, a media source built from a folder:
 * the folder path, a filter string, whether subfolders are included, a sort order and a media
 * resource. Plain properties become child elements of the same name. Properties marked
 * XmlAttribute become attributes, and XmlText properties become the element's text. Each
 * constructor sets a default that stays in place when the XML leaves the matching item out.
 */
using System.Xml.Serialization;
using System.Diagnostics;
using System.Xml;
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

[Serializable(), XmlType(AnonymousType = true, Namespace = "http://tempuri.org/MediaList.xsd"), DesignerCategory("code"), DebuggerStepThrough(), GeneratedCode("xsd", "2.0.50727.42")]
public class MediaListMediaFromFolder
{

    private string folderPathField;

    private string filtersField;

    private bool allSubFoldersField;

    private MediaListMediaFromFolderOrder orderField;

    private MediaListMediaFromFolderMediaResource mediaResourceField;

    public MediaListMediaFromFolder()
    {
        // This runs before deserialization fills the object, so a document with no AllSubFolders
        // element yields true. AllSubFolders has no DefaultValue attribute, so it is written out
        // whether true or false.
        this.allSubFoldersField = true;
    }

    public string FolderPath
    {
        get { return this.folderPathField; }
        set { this.folderPathField = value; }
    }

    public string Filters
    {
        get { return this.filtersField; }
        set { this.filtersField = value; }
    }

    public bool AllSubFolders
    {
        get { return this.allSubFoldersField; }
        set { this.allSubFoldersField = value; }
    }

    public MediaListMediaFromFolderOrder Order
    {
        get { return this.orderField; }
        set { this.orderField = value; }
    }

    public MediaListMediaFromFolderMediaResource MediaResource
    {
        get { return this.mediaResourceField; }
        set { this.mediaResourceField = value; }
    }
}

[Serializable(), XmlType(AnonymousType = true, Namespace = "http://tempuri.org/MediaList.xsd"), DesignerCategory("code"), DebuggerStepThrough(), GeneratedCode("xsd", "2.0.50727.42")]
public class MediaListMediaFromFolderOrder
{

    private MediaListMediaFromFolderOrderSortDirection sortDirectionField;

    private OrderType valueField;

    public MediaListMediaFromFolderOrder()
    {
        this.sortDirectionField = MediaListMediaFromFolderOrderSortDirection.Asc;
    }

    /// <summary>
    /// Written as an attribute on the Order element, as in &lt;Order SortDirection="..."&gt;.
    /// DefaultValue matches the constructor's Asc, so the serializer omits the attribute while the
    /// value is Asc, and a document without the attribute reads back as Asc.
    /// </summary>
    [XmlAttribute(), DefaultValue(MediaListMediaFromFolderOrderSortDirection.Asc)]
    public MediaListMediaFromFolderOrderSortDirection SortDirection
    {
        get { return this.sortDirectionField; }
        set { this.sortDirectionField = value; }
    }

    /// <summary>
    /// Becomes the text content of the Order element rather than a child element, so one Order
    /// element carries both the sort direction and the value.
    /// </summary>
    [XmlText()]
    public OrderType Value
    {
        get { return this.valueField; }
        set { this.valueField = value; }
    }
}

[Serializable(), XmlType(AnonymousType = true, Namespace = "http://tempuri.org/MediaList.xsd"), DesignerCategory("code"), DebuggerStepThrough(), GeneratedCode("xsd", "2.0.50727.42")]
public class MediaListMediaFromFolderMediaResource
{

    private MediaListMediaFromFolderMediaResourceType typeField;

    private string valueField;

    public MediaListMediaFromFolderMediaResource()
    {
        this.typeField = MediaListMediaFromFolderMediaResourceType.MRL;
    }

    /// <summary>
    /// Follows the same scheme as SortDirection: while the value equals MRL the attribute is not
    /// written, and a missing attribute reads back as MRL from the constructor.
    /// </summary>
    [XmlAttribute(), DefaultValue(MediaListMediaFromFolderMediaResourceType.MRL)]
    public MediaListMediaFromFolderMediaResourceType Type
    {
        get { return this.typeField; }
        set { this.typeField = value; }
    }

    /// <summary>
    /// Stored as the MediaResource element's text, next to the Type attribute.
    /// </summary>
    [XmlText()]
    public string Value
    {
        get { return this.valueField; }
        set { this.valueField = value; }
    }
}
