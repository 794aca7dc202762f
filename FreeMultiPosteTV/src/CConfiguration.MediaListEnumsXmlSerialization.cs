using System.Xml.Serialization;
using System.Diagnostics;
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

/// <summary>
/// Kind of a media list: fixed entries, or entries rebuilt from the files of a folder.
/// </summary>
[Serializable(), XmlType(AnonymousType = true, Namespace = "http://tempuri.org/MediaList.xsd"), GeneratedCode("xsd", "2.0.50727.42")]
public enum MediaListType
{

    StaticMedias,

    MediasFromFolder,
}

[Serializable(), XmlType(AnonymousType = true, Namespace = "http://tempuri.org/MediaList.xsd"), GeneratedCode("xsd", "2.0.50727.42")]
public enum MediaListMediaType
{

    AudioVideo,
}

/// <summary>
/// VLC deinterlace modes, by their VLC names.
/// </summary>
[Serializable(), XmlType(AnonymousType = true, Namespace = "http://tempuri.org/MediaList.xsd"), GeneratedCode("xsd", "2.0.50727.42")]
public enum MediaListMediaDeinterlace
{

    None,

    Blend,

    Bob,

    Mean,

    Discard,

    Linear,

    X,
}

/// <summary>
/// Resource of an entry. The text is the value, and an attribute gives its kind.
/// </summary>
[Serializable(), XmlType(AnonymousType = true, Namespace = "http://tempuri.org/MediaList.xsd"), DesignerCategory("code"), DebuggerStepThrough(), GeneratedCode("xsd", "2.0.50727.42")]
public class MediaListMediaMediaResource
{

    private MediaListMediaMediaResourceType typeField;

    private string valueField;

    public MediaListMediaMediaResource()
    {
        this.typeField = MediaListMediaMediaResourceType.MRL;
    }

    /// <summary>
    /// Because of DefaultValue, MRL is never written, and a missing Type attribute reads back as
    /// MRL.
    /// </summary>
    [XmlAttribute(), DefaultValue(MediaListMediaMediaResourceType.MRL)]
    public MediaListMediaMediaResourceType Type
    {
        get { return this.typeField; }
        set { this.typeField = value; }
    }

    [XmlText()]
    public string Value
    {
        get { return this.valueField; }
        set { this.valueField = value; }
    }
}

/// <summary>
/// MRL is a single address. MRLEx (VLC options then the address) and M3U (a playlist) hold
/// several lines separated by "\n".
/// </summary>
[Serializable(), XmlType(AnonymousType = true, Namespace = "http://tempuri.org/MediaList.xsd"), GeneratedCode("xsd", "2.0.50727.42")]
public enum MediaListMediaMediaResourceType
{

    MRL,

    MRLEx,

    M3U,
}

[Serializable(), XmlType(AnonymousType = true, Namespace = "http://tempuri.org/MediaList.xsd"), GeneratedCode("xsd", "2.0.50727.42")]
public enum MediaListMediaFromFolderMediaResourceType
{

    MRL,
}

/// <summary>
/// Sort key of a folder list. The group screen casts its combo index to this type, so the values
/// stay contiguous from 0.
/// </summary>
[Serializable(), XmlType(Namespace = "http://tempuri.org/MediaList.xsd"), GeneratedCode("xsd", "2.0.50727.42")]
public enum OrderType
{

    ByName,

    ByDate,
}

/// <summary>
/// Sort direction of a folder list. The group screen casts its combo index to this type, so the
/// values stay contiguous from 0.
/// </summary>
[Serializable(), XmlType(AnonymousType = true, Namespace = "http://tempuri.org/MediaList.xsd"), GeneratedCode("xsd", "2.0.50727.42")]
public enum MediaListMediaFromFolderOrderSortDirection
{

    Asc,

    Desc,
}
