/*
 * Drives the example host over HTTP through GatewayFixture and checks each Salesforce route for
 * several outcomes: the answer body, 400 on a missing body, 503 when discovery has no address, 401
 * without a token, and a back-end 404 error reaching the caller as status and body. Every test in
 * the class shares one GatewayFixture, so whatever one request stores in the back-end service is
 * still there for later requests.
 */
using Xunit;

namespace CYVITIX.Salesforce.Contract.Tests;

public class ControllerTests(GatewayFixture gateway) : IClassFixture<GatewayFixture>
{
    /// <summary>
    /// Campaign and Opportunity serve two purposes: they are the seed posted before every theory
    /// case, and they are the bodies of their own POST routes. camp-1 and opp-1 are the ids that
    /// the later routes refer to.
    /// </summary>
    private const string Campaign = """{"campaigns":[{"id":"camp-1","name":"Spring"}]}""";
    private const string Opportunity = """{"opportunities":[{"id":"opp-1","accountId":"acc-1","name":"Renewal","amount":1200}]}""";
    /// <summary>
    /// Sent to both POST and PUT of opportunity/contactroles, and with opp-1 swapped for opp-x in
    /// ServiceErrorsArePassedOn.
    /// </summary>
    private const string ContactRoles = """{"opportunityContactRoles":[{"opportunityId":"opp-1","contactIds":["c-1"]}]}""";

    /// <summary>
    ///     Each route: method, path, a valid body, the contract it forwards to, and what it answers.
    /// </summary>
    public static TheoryData<string, string, string, string, string> Routes => new()
    {
        { "POST", "contact", """{"userId":"u-1","contacts":[{"id":"c-1","firstName":"Ada","lastName":"Lovelace","email":"ada@example.com","account":{"id":"acc-1","name":"Acme"}}]}""",
            "ICRMContactService", """{"data":[{"id":"c-1","status":"Created","error":null}]}""" },
        { "POST", "lead", """{"userId":"u-1","leads":[{"id":"l-1","company":"Acme","firstName":"Grace","lastName":"Hopper"},{"id":"l-2","company":"Acme","firstName":"Alan","lastName":"Kay"}]}""",
            "ICRMContactService", """{"data":[{"id":"l-1","status":"Created","error":null},{"id":"l-2","status":"Created","error":null}]}""" },
        { "POST", "campaign", Campaign, "ICRMCampaignService", """{"data":true}""" },
        { "PUT", "campaign", """{"campaigns":[{"id":"camp-1","name":"Spring sale"}]}""", "ICRMCampaignService", """{"data":true}""" },
        { "POST", "campaign/files", """{"campaignFiles":[{"campaignId":"camp-1","files":[{"id":"f-1","title":"Brochure","fileType":"PDF","fileExtension":"pdf","content":"JVBERi0="}]}]}""",
            "ICRMCampaignService", """{"data":true}""" },
        { "POST", "campaign/members", """{"campaignMembers":[{"campaignId":"camp-1","contactIds":["c-1","c-2","c-1"]}]}""",
            "ICRMCampaignService", """{"data":[{"campaignId":"camp-1","contactIds":["c-1","c-2"]}]}""" },
        { "POST", "calllist", """{"name":"Monday calls","contactIds":["c-1"],"ownerId":"u-1"}""", "ICRMObjectService", """{"data":true}""" },
        { "POST", "account", """{"accounts":[{"id":"acc-1","name":"Acme"}]}""", "ICRMObjectService", """{"data":true}""" },
        { "POST", "opportunity", Opportunity, "ICRMObjectService", """{"data":true}""" },
        { "POST", "opportunity/contactroles", ContactRoles, "ICRMObjectService", """{"data":true}""" },
        { "PUT", "opportunity/contactroles", ContactRoles, "ICRMObjectService", """{"data":true}""" },
        { "POST", "case", """{"cases":[{"id":"case-1","accountId":"acc-1","contactId":"c-1","subject":"Broken"}]}""", "ICRMObjectService", """{"data":true}""" },
        { "POST", "task", """{"tasks":[{"id":"t-1","subject":"Call back"},{"id":"t-2","subject":"Send offer"}]}""",
            "ICRMObjectService", """{"data":[{"id":"t-1","status":"Created","error":null},{"id":"t-2","status":"Created","error":null}]}""" }
    };

    [Theory]
    [MemberData(nameof(Routes))]
    public async Task RouteForwardsToTheServiceAndAnswersWhatItComputed(string method, string route, string body, string contract, string answer)
    {
        // Seeding camp-1 and opp-1 first lets routes that look them up, such as PUT campaign or
        // campaign/members, succeed whichever case runs first; posting them again reuses the same
        // ids.
        await GatewayFixture.Send(gateway.Client, "POST", "campaign", Campaign);
        await GatewayFixture.Send(gateway.Client, "POST", "opportunity", Opportunity);

        // The members case expects c-1 once although the request names it twice, and the contact,
        // lead and task cases expect one result per item, carrying the id that was sent.
        Assert.Equal((200, answer), await GatewayFixture.Send(gateway.Client, method, route, body));
    }

    [Theory]
    [MemberData(nameof(Routes))]
    public async Task MissingBodyGives400AndMissingDiscoveryGives503(string method, string route, string body, string contract, string answer)
    {
        // Send turns null into an empty JSON body, which the route answers with 400.
        Assert.Equal(400, (await GatewayFixture.Send(gateway.Client, method, route, null)).Status);

        // Undiscovered has an empty discovery address, so no client is found and the body names
        // the missing contract; this is the only use of each row's contract column.
        var (status, unavailable) = await GatewayFixture.Send(gateway.Undiscovered, method, route, body);
        Assert.Equal(503, status);
        Assert.Contains($"\"serviceName\":\"{contract}\"", unavailable);
    }

    [Fact]
    public async Task RequestWithoutTokenGives401()
    {
        // Anonymous is a client of the first host that sends no Authorization header.
        Assert.Equal(401, (await GatewayFixture.Send(gateway.Anonymous, "POST", "contact", """{"userId":"u-1","contacts":[]}""")).Status);
        Assert.Equal(401, (await GatewayFixture.Send(gateway.Anonymous, "PUT", "campaign", Campaign)).Status);
    }

    [Fact]
    public async Task ServiceErrorsArePassedOn()
    {
        // camp-x was never created, so the service's 404 error becomes the HTTP status, and its
        // statusCode and message form the body.
        Assert.Equal((404, """{"statusCode":404,"message":"Campaign camp-x not found."}"""),
            await GatewayFixture.Send(gateway.Client, "PUT", "campaign", """{"campaigns":[{"id":"camp-x","name":"Ghost"}]}"""));
        Assert.Equal((404, """{"statusCode":404,"message":"Opportunity opp-x not found."}"""),
            await GatewayFixture.Send(gateway.Client, "POST", "opportunity/contactroles", ContactRoles.Replace("opp-1", "opp-x")));
    }
}
