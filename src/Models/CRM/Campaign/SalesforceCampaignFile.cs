/*
 * Describes one file tied to a campaign by its id, title, type, extension, content and an optional
 * creation date.
 */
using System;
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.CRM.Campaign;

[DataContract]
public class SalesforceCampaignFile
{
    [DataMember(Order = 1)]
    public string Id { get; set; }

    [DataMember(Order = 2)]
    public string Title { get; set; }

    [DataMember(Order = 3)]
    public string FileType { get; set; }

    [DataMember(Order = 4)]
    public string FileExtension { get; set; }

    /// <summary>
    /// Content is held as a string, so the caller has to turn binary data into text before setting
    /// it.
    /// </summary>
    [DataMember(Order = 5)]
    public string Content { get; set; }

    [DataMember(Order = 6)]
    public DateTime? CreatedDate { get; set; }
}
