// The library's example: signs in to a back end and reads a little of everything a visitor and an owner see.
// Usage: dotnet run --project example -- <back end base address> <wallet address>
using Telerik.DataSource;
using ZenmeLin.ApiClient;
using ZenmeLin.Common.Models.Api;

// Exactly two arguments are accepted. Any other count prints the usage line and exits with code 1
// before a client is built or a request is sent.
if (args.Length != 2)
{
    Console.Error.WriteLine("Usage: dotnet run --project example -- <back end base address> <wallet address>");
    return 1;
}

var baseAddress = args[0];
// Every endpoint field gets the same address, so public and admin routes all point at one back
// end.
var endpoints = new ApiEndpoints
{
    Base = baseAddress,
    AdminContent = baseAddress,
    AdminUsers = baseAddress,
    AdminAdmins = baseAddress,
    AdminRead = baseAddress
};

var apiClient = new ApiClient(endpoints);
var authenticatedApiClient = new AuthenticatedApiClient(endpoints);

var version = await apiClient.ApiVersion();
// A failed version call leaves Result null, so the error message is printed in its place and the
// run carries on.
Console.WriteLine($"API version: {version.Result ?? version.ErrorMessage}");

var signIn = await apiClient.Authenticate(new AuthenticationInformation { Address = args[1] });
if (!signIn.Success)
{
    Console.Error.WriteLine($"Sign-in failed ({signIn.StatusCode}): {signIn.ErrorMessage}");
    return 1;
}
Console.WriteLine($"Signed in as {args[1]} with access level {signIn.Result!.AccessLevel}");

var contents = await apiClient.GetContentByKeys(["home.title", "home.subtitle"]);
// With ?? [], a null Result loops zero times, so one failing read does not stop the later
// sections.
foreach (var content in contents.Result ?? [])
{
    Console.WriteLine($"Content {content.Key}: {content.Value}");
}

var faqs = await apiClient.GetFaqs();
foreach (var faq in faqs.Result ?? [])
{
    Console.WriteLine($"FAQ: {faq.Question} - {faq.Answer}");
}

var topLevelDomains = await apiClient.GetPagedTopLevelDomains(new DataSourceRequest { Page = 1, PageSize = 10 });
Console.WriteLine($"Top-level domains ({topLevelDomains.Result?.Total}):");
foreach (var domain in topLevelDomains.Result?.Data ?? [])
{
    Console.WriteLine($"  {domain.Label} (token {domain.TokenId}) owned by {domain.Owner}");
}

// The owner call runs only after a successful sign-in. AuthenticatedApiClient takes no token from
// this script; it sends Utils.JwtToken as it stands when the call is made.
var subdomains = await authenticatedApiClient.GetSubdomainsForOwner();
Console.WriteLine("Your subdomains:");
foreach (var subdomain in subdomains.Result ?? [])
{
    Console.WriteLine($"  {subdomain.Name}");
}

return 0;
