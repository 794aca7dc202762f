/*
 * Holds one media entry of a media list as XML-bindable data: name, channel, descriptive strings,
 * crop margins, an optional deinterlace setting and a media resource. Each public property maps to
 * a child element of the same name. Reference-type properties left null are not written.
 */
using System.Xml.Serialization;
using System.Diagnostics;
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

[Serializable(), XmlType(AnonymousType = true, Namespace = "http://tempuri.org/MediaList.xsd"), DesignerCategory("code"), DebuggerStepThrough(), GeneratedCode("xsd", "2.0.50727.42")]
public class MediaListMedia
{

    private string nameField;

    /// <summary>
    /// Channel is a value type with no DefaultValue attribute, so it is always written, as 0 when
    /// never set.
    /// </summary>
    private int channelField;

    private string descriptionField;

    /// <summary>
    /// Initialised at the field. Because no DefaultValue attribute marks it, AudioVideo is written
    /// out like any other value, and a document without a Type element reads back as AudioVideo.
    /// </summary>
    private MediaListMediaType typeField = MediaListMediaType.AudioVideo;

    private string videoRecordingProfileNameField;

    private string languageField;

    private string audioTrackField;

    private string imageField;

    private MediaListMediaCrop cropField;

    private MediaListMediaDeinterlace deinterlaceField;

    /// <summary>
    /// XmlSerializer pairs this flag with Deinterlace by name. While the flag is false the
    /// Deinterlace element is left out when writing. When reading, the serializer sets the flag to
    /// true if a Deinterlace element is present. Code that assigns Deinterlace must also set this
    /// flag, or the value is not saved.
    /// </summary>
    private bool deinterlaceFieldSpecified;

    private MediaListMediaMediaResource mediaResourceField;

    public string Name
    {
        get { return this.nameField; }
        set { this.nameField = value; }
    }

    public int Channel
    {
        get { return this.channelField; }
        set { this.channelField = value; }
    }

    public string Description
    {
        get { return this.descriptionField; }
        set { this.descriptionField = value; }
    }

    public MediaListMediaType Type
    {
        get { return this.typeField; }
        set { this.typeField = value; }
    }

    public string VideoRecordingProfileName
    {
        get { return this.videoRecordingProfileNameField; }
        set { this.videoRecordingProfileNameField = value; }
    }

    public string Language
    {
        get { return this.languageField; }
        set { this.languageField = value; }
    }

    public string AudioTrack
    {
        get { return this.audioTrackField; }
        set { this.audioTrackField = value; }
    }

    public string Image
    {
        get { return this.imageField; }
        set { this.imageField = value; }
    }

    public MediaListMediaCrop Crop
    {
        get { return this.cropField; }
        set { this.cropField = value; }
    }

    public MediaListMediaDeinterlace Deinterlace
    {
        get { return this.deinterlaceField; }
        set { this.deinterlaceField = value; }
    }

    /// <summary>
    /// XmlIgnore keeps the flag itself from being written as an element of its own.
    /// </summary>
    [XmlIgnore()]
    public bool DeinterlaceSpecified
    {
        get { return this.deinterlaceFieldSpecified; }
        set { this.deinterlaceFieldSpecified = value; }
    }

    public MediaListMediaMediaResource MediaResource
    {
        get { return this.mediaResourceField; }
        set { this.mediaResourceField = value; }
    }
}

/// <summary>
/// Holds four crop margins, each written as its own child element of Crop. A margin whose element
/// is missing on read stays 0.
/// </summary>
[Serializable(), XmlType(AnonymousType = true, Namespace = "http://tempuri.org/MediaList.xsd"), DesignerCategory("code"), DebuggerStepThrough(), GeneratedCode("xsd", "2.0.50727.42")]
public class MediaListMediaCrop
{

    private int topField;

    private int bottomField;

    private int leftField;

    private int rightField;

    public int Top
    {
        get { return this.topField; }
        set { this.topField = value; }
    }

    public int Bottom
    {
        get { return this.bottomField; }
        set { this.bottomField = value; }
    }

    public int Left
    {
        get { return this.leftField; }
        set { this.leftField = value; }
    }

    public int Right
    {
        get { return this.rightField; }
        set { this.rightField = value; }
    }
}
