/*
 * Marks this assembly as an IModule; the class declares no members.
 */
using ServiceRegister;

namespace CYVITIX.Salesforce.Contract;

public class SalesforceModule : IModule
{
}
