/*
 * Calls the back-end service directly over gRPC, through clients from StandInFixture with no
 * gateway between, and checks what it stores and the 404 errors for ids it does not hold. This
 * class has its own StandInFixture, apart from the one inside GatewayFixture, so only accounts
 * made here are counted.
 */
using CYVITIX.Salesforce.Contract.Models.Accounts;
using CYVITIX.Salesforce.Contract.Models.Activities;
using CYVITIX.Salesforce.Contract.Services;
using CYVITIX.Service.Base.Models.Request;
using Xunit;

namespace CYVITIX.Salesforce.Contract.Tests;

public class ServiceJobTests(StandInFixture standIn) : IClassFixture<StandInFixture>
{
    [Fact]
    public async Task AccountsAreCreatedReadUpdatedListedAndDeleted()
    {
        var accounts = await standIn.Client<IAccountService>();
        var acme = await accounts.CreateAccountAsync(new CreateAccountRequest { Name = "Acme", Phone = "+1 555 0100", Industry = "Retail" });
        // Globex is created second, so it is the one that page 2 of size 1 returns below.
        var globex = await accounts.CreateAccountAsync(new CreateAccountRequest { Name = "Globex" });

        var read = (await accounts.GetAccountAsync(new GetAccountRequest(acme.RemoteId!))).Data!;
        Assert.Equal((acme.RemoteId, "Acme", "+1 555 0100", "Retail"), (read.RemoteId, read.Name, read.Phone, read.Industry));

        Assert.Equal(acme.RemoteId, (await accounts.UpdateAccountAsync(new CreateAccountRequest { RemoteId = acme.RemoteId!, Name = "Acme Corp" })).RemoteId);
        Assert.Equal("Acme Corp", (await accounts.GetAccountAsync(new GetAccountRequest(acme.RemoteId!))).Data!.Name);

        // PageNumber 2 and PageSize 1 skip (2 − 1) × 1 = 1 account and take 1, so with Acme and
        // Globex stored the page holds Globex and TotalCount is 2. Listing runs before the delete
        // below, which would drop the count to 1.
        var secondPage = await accounts.ListAccountsAsync(new ListAccountsRequest(new GrpcPagedRequest { PageNumber = 2, PageSize = 1 }));
        Assert.Equal(globex.RemoteId, Assert.Single(secondPage.Data!).RemoteId);
        Assert.Equal((2, 1, 2), (secondPage.Pagination.PageNumber, secondPage.Pagination.PageSize, secondPage.Pagination.TotalCount));

        Assert.True((await accounts.DeleteAccountAsync(new DeleteAccountRequest(globex.RemoteId!))).IsDeleted);
        // After the delete, the same id reads as a 404 error, not as an empty account.
        Assert.Equal(404, (await accounts.GetAccountAsync(new GetAccountRequest(globex.RemoteId!))).Error!.StatusCode);
    }

    [Fact]
    public async Task CallIsLoggedUpdatedAndGetsAnAttachmentBesideAnEmail()
    {
        var activities = await standIn.Client<IActivityService>();
        var call = await activities.CreateRocketPhoneCallAsync(new RocketPhoneCallRequest
            { RemoteContactId = "contact-1", Subject = "Intro", Status = "Completed", ActivityDate = DateTime.UtcNow, CallDurationInSeconds = 42 });
        var updated = await activities.UpdateRocketPhoneCallAsync(new RocketPhoneCallRequest
            { RemoteId = call.RemoteId, RemoteContactId = "contact-1", Subject = "Intro, follow-up agreed" }, default);
        Assert.Equal(call.RemoteId, updated.RemoteId);

        var email = await activities.CreateEmailActivityAsync(new CreateEmailActivityRequest
            { FromAddress = "sales@example.com", Subject = "Offer", MessageDate = DateTime.UtcNow, RemoteToContactIds = ["contact-1"] });
        Assert.False(string.IsNullOrEmpty(email.RemoteId));

        // The attachment is made on the call's id, which the service accepts as an existing
        // activity.
        var attachment = await activities.CreateActivityAttachmentAsync(new CreateActivityAttachmentRequest
            { RemoteId = call.RemoteId, AttachmentUrl = "https://files.example.com/recording.mp3" });
        Assert.Null(attachment.Error);
        // The attachment gets an id of its own, not the activity's.
        Assert.NotEqual(call.RemoteId, attachment.RemoteId);
        Assert.Equal(404, (await activities.CreateActivityAttachmentAsync(new CreateActivityAttachmentRequest { RemoteId = "unknown" })).Error!.StatusCode);
    }

    [Fact]
    public async Task UnknownIdsGiveNotFoundErrors()
    {
        var accounts = await standIn.Client<IAccountService>();
        var activities = await standIn.Client<IActivityService>();

        Assert.Equal(404, (await accounts.GetAccountAsync(new GetAccountRequest("unknown"))).Error!.StatusCode);
        Assert.Equal(404, (await accounts.UpdateAccountAsync(new CreateAccountRequest { RemoteId = "unknown" })).Error!.StatusCode);
        // Deleting an unknown id is not an error: it reports IsDeleted false.
        Assert.False((await accounts.DeleteAccountAsync(new DeleteAccountRequest("unknown"))).IsDeleted);
        var call = await activities.UpdateRocketPhoneCallAsync(new RocketPhoneCallRequest { RemoteId = "unknown" }, default);
        // The message is made of the kind and the id asked for.
        Assert.Equal((404, "Call unknown not found."), (call.Error.StatusCode, call.Error.Message));
    }
}
