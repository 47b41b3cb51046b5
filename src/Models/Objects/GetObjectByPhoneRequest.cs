/*
 * Asks for an object by phone number on behalf of the user given in UserId.
 */
using System.Runtime.Serialization;

namespace CYVITIX.Salesforce.Contract.Models.Objects;

[DataContract]
public class GetObjectByPhoneRequest
{
  [DataMember(Order = 1)]
  public string PhoneNumber { get; set; }
  [DataMember(Order = 2)]
  public string UserId { get; set; }
}
