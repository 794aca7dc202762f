/*
 * Defines the root of a media list document, the object XmlSerializer reads or writes as the top
 * element. It holds a file name, an image, a list type, an optional folder-based source and the
 * individual media entries.
 */
using System.Xml.Serialization;
using System.Diagnostics;
using System.Xml;
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

[Serializable(), XmlType(AnonymousType = true, Namespace = "http://tempuri.org/MediaList.xsd"), XmlRoot(Namespace = "http://tempuri.org/MediaList.xsd", IsNullable = false), DesignerCategory("code"), DebuggerStepThrough(), GeneratedCode("xsd", "2.0.50727.42")]
public class MediaList
{

    private string internalFileNameField;

    private string imageField;

    /// <summary>
    /// No DefaultValue attribute marks this field, so StaticMedias is always written. A document
    /// with no Type element reads back as StaticMedias.
    /// </summary>
    private MediaListType typeField = MediaListType.StaticMedias;

    private MediaListMediaFromFolder mediaFromFolderField;

    private MediaListMedia[] mediaField;

    public string InternalFileName
    {
        get { return internalFileNameField; }
        set { internalFileNameField = value; }
    }

    public string Image
    {
        get { return imageField; }
        set { imageField = value; }
    }

    public MediaListType Type
    {
        get { return typeField; }
        set { typeField = value; }
    }

    public MediaListMediaFromFolder MediaFromFolder
    {
        get { return mediaFromFolderField; }
        set { mediaFromFolderField = value; }
    }

    /// <summary>
    /// XmlElement with no array wrapper makes each entry a repeated Media element directly under
    /// the root. For example, three entries give three sibling Media elements rather than a single
    /// container element.
    /// </summary>
    [XmlElement("Media")]
    public MediaListMedia[] Media
    {
        get { return mediaField; }
        set { mediaField = value; }
    }
}
