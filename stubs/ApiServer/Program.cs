// Stand-in for the project's back end: an in-memory ASP.NET Core minimal API, seeded from seed.json,
// that answers the routes the clients call at the verbs, paths and bindings Refit uses. There is no
// database and no signature check; it exists so that the clients can be run and tested against it.
//
//   dotnet run --project stubs/ApiServer -- --urls http://127.0.0.1:5080
//
// Tests start it in-process: StandInServer.Create(["--urls", "http://127.0.0.1:0"]), StartAsync, then
// app.Urls.First() is the bound address.
using System.Buffers.Text;
using System.Globalization;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using Microsoft.AspNetCore.Mvc;
using Nethereum.Hex.HexTypes;
using Telerik.DataSource;
using ZenmeLin.Common.Converters;
using ZenmeLin.Common.Enums;
using ZenmeLin.Common.Models.Api;
using ZenmeLin.Common.Models.Contract;
using ZenmeLin.Common.Models.Database;
using ZenmeLin.Common.Models.NftApi;

await StandInServer.Create(args).RunAsync();

/// <summary>
/// Builds the stand-in back end with every route; each call gets its own fresh state from seed.json.
/// </summary>
public static class StandInServer
{
    /// <summary>
    /// JSON as the clients write it: PascalCase names, enums as numbers, byte[] as base64, BigInteger
    /// as a decimal string.
    /// </summary>
    public static readonly JsonSerializerOptions JsonOptions = ConfigureJson(new JsonSerializerOptions(JsonSerializerDefaults.Web));

    public static WebApplication Create(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.Services.ConfigureHttpJsonOptions(o => ConfigureJson(o.SerializerOptions));
        var app = builder.Build();

        var state = State.Load(Path.Combine(AppContext.BaseDirectory, "seed.json"));

        // One request at a time reads or changes the state; every answer is serialised inside.
        var gate = new SemaphoreSlim(1, 1);
        var api = app.MapGroup("/api").AddEndpointFilter(async (context, next) =>
        {
            await gate.WaitAsync();
            try { return await next(context); }
            finally { gate.Release(); }
        });

        MapPublic(api.MapGroup("/public"), state);
        var authenticated = api.MapGroup("/authenticated").AddEndpointFilter(RequireToken(adminOnly: false));
        MapAuthenticated(authenticated, state);
        MapWhitelist(authenticated.MapGroup("/whitelist"), state);
        MapAdmin(api.MapGroup("/admin").AddEndpointFilter(RequireToken(adminOnly: true)), state);
        return app;
    }

    static JsonSerializerOptions ConfigureJson(JsonSerializerOptions options)
    {
        options.PropertyNamingPolicy = null;
        options.Converters.Add(new BigIntegerConverter());
        options.Converters.Add(new HexBigIntegerConverter());
        return options;
    }

    // ---- Public: /api/public ----

    static void MapPublic(RouteGroupBuilder g, State s)
    {
        g.MapPost("/user/authenticate", ([FromBody] AuthenticationInformation info) =>
        {
            var wallet = s.Wallets.FirstOrDefault(w => Same(w.Address, info.Address));
            return wallet is null ? Fail(401, "Unknown wallet " + info.Address) : Text(Token.For(wallet));
        });

        g.MapPost("/content/GetContentsByKeys", ([FromBody] List<string> keys) =>
            Json(s.Contents.Where(c => keys.Contains(c.Key)).OrderBy(c => c.Id).ToList()));

        g.MapPost("/ApiVersion", () => Text(s.ApiVersion));

        g.MapPost("/GetDomainsCounts", () =>
            Json(new DomainCounts { TopLevelDomains = s.TopLevelDomains.Count, Subdomains = s.Subdomains.Count }));

        g.MapPost("/faqs/GetFaqs", () => Json(s.Faqs.OrderBy(f => f.Id).ToList()));

        g.MapPost("/domains/GetPagedTopLevelDomains", ([FromBody] DataSourceRequest request) =>
            Json(Page(s.TopLevelDomains.OrderBy(t => t.Id).Select(t => t.ToModel()), request)));

        g.MapPost("/user/reverseResolveBulk", ([FromBody] List<string> addresses) =>
        {
            var names = new Dictionary<string, string>();
            foreach (var address in addresses) names[address] = s.ReverseResolve(address);
            return Json(names);
        });

        g.MapPost("/GetTokenInfos", ([FromBody] List<BigInteger> tokenIds) =>
            Json(tokenIds.Select(s.TokenInfoFor).OfType<TokenInfo>().ToList()));

        g.MapPost("/GetEthTLSMinDurationInDays", () => Json(s.EthTLSMinDurationInDays));

        g.MapPost("/GetPagedSubdomainsForTopLevelDomain/{domainTokenId}", (string domainTokenId, [FromBody] DataSourceRequest request) =>
        {
            var tld = s.TldByToken(Hex(domainTokenId));
            if (tld is null) return Fail(404, "Unknown top-level domain token " + domainTokenId);
            return Json(Page(s.Subdomains.Where(d => d.ParentTokenId == tld.TokenId).OrderBy(d => d.Id).Select(d => d.ToModel()), request));
        });

        // A JSON string literal; a key without a text record answers an empty body.
        g.MapPost("/subdomain/GetSubdomainText/{subdomain}/{key}", (string subdomain, string key) =>
        {
            var record = s.SubdomainByName(subdomain);
            if (record is null) return Fail(404, "Unknown subdomain " + subdomain);
            return record.Texts.TryGetValue(key, out var text) ? Json(text) : Results.Ok();
        });

        g.MapPost("/domains/GetTopLevelDomainById/{id}", (int id) =>
            s.TopLevelDomains.FirstOrDefault(t => t.Id == id) is { } tld ? Json(tld.ToModel()) : Fail(404, "Unknown top-level domain " + id));

        g.MapPost("/domains/GetPagedLinkedDomains", ([FromBody] DataSourceRequest request, [FromQuery] string? searchTerm) =>
            Json(Page(s.LinkedDomains
                .Where(d => string.IsNullOrEmpty(searchTerm) || d.DomainName.Contains(searchTerm, StringComparison.OrdinalIgnoreCase))
                .OrderBy(d => d.Id), request)));

        g.MapPost("/domains/GetLinkedDomainByDomainName/{domainName}", (string domainName) =>
            s.LinkedDomains.FirstOrDefault(d => Same(d.DomainName, domainName)) is { } linked ? Json(linked) : Fail(404, "Unknown linked domain " + domainName));

        g.MapPost("/domains/GetTopLevelDomainByLabel/{label}", (string label) =>
            s.TldByLabel(label) is { } tld ? Json(tld.ToModel()) : Fail(404, "Unknown top-level domain " + label));

        // A JSON string literal.
        g.MapPost("/GetDomainsRegistrationRules", ([FromQuery] BigInteger domainId) =>
            s.TldByToken(domainId) is { } tld ? Json(tld.RegistrationRules) : Fail(404, "Unknown top-level domain token " + domainId));
    }

    // ---- Authenticated: /api/authenticated (caller = the token's address) ----

    static void MapAuthenticated(RouteGroupBuilder g, State s)
    {
        g.MapPost("/user/ReverseResolve", ([FromQuery] string address) => Text(s.ReverseResolve(address)));

        g.MapPost("/CheckSubdomainAvailabilityAndPrice", ([FromBody] CheckSubdomainAvailabilityAndPriceRequest request) =>
        {
            var dot = request.FullDomain.IndexOf('.');
            var parent = dot < 0 ? null : s.TldByLabel(request.FullDomain[(dot + 1)..]);
            if (parent is null) return Fail(404, "Unknown top-level domain for " + request.FullDomain);
            return Json(new CheckSubdomainAvailabilityAndPriceResponse
            {
                IsAvailable = s.SubdomainByName(request.FullDomain) is null,
                Price = parent.SubdomainPrice
            });
        });

        g.MapPost("/CheckSubdomainAvailability/{fullDomain}", (string fullDomain) => Json(s.SubdomainByName(fullDomain) is null));
        g.MapPost("/CheckSubdomainAvailable/{fullDomain}", (string fullDomain) => Json(s.SubdomainByName(fullDomain) is null));

        g.MapPost("/CalculateEnsRentPrice", ([FromQuery] string domainName, [FromQuery] int days) =>
            s.TldByLabel(domainName) is { } tld ? Json(tld.RentPricePerDay * days) : Fail(404, "Unknown top-level domain " + domainName));

        g.MapPost("/IsEnsApproved", (HttpContext http) => Json(s.EnsApproved.Any(a => Same(a, CallerOf(http).Address))));

        g.MapPost("/GetAllOwnedEnsDomains", (HttpContext http) =>
            Json(s.TopLevelDomains.Where(t => Same(t.Owner, CallerOf(http).Address)).OrderBy(t => t.Id)
                .Select(t => new DomainInfo { Name = t.Label, TokenId = t.TokenId }).ToList()));

        g.MapPost("/GetDepositCost/{domainTokenId}", (string domainTokenId) =>
            s.TldByToken(Hex(domainTokenId)) is { } tld ? Json(tld.DepositCost) : Fail(404, "Unknown top-level domain token " + domainTokenId));

        g.MapPost("/GetDomainOwner/{tokenId}", (string tokenId) =>
            s.OwnerOfToken(Hex(tokenId)) is { } owner ? Text(owner) : Fail(404, "Unknown token " + tokenId));

        g.MapPost("/GetTokenInfosForUser", (HttpContext http) =>
        {
            var caller = CallerOf(http).Address;
            return Json(s.TopLevelDomains.Where(t => Same(t.Owner, caller)).OrderBy(t => t.Id).Select(t => new TokenInfo { TokenId = t.TokenId, Name = t.Label })
                .Concat(s.Subdomains.Where(d => Same(d.Owner, caller)).OrderBy(d => d.Id).Select(d => new TokenInfo { TokenId = d.TokenId, Name = d.Name }))
                .ToList());
        });

        g.MapPost("/GetOwnerFunds", (HttpContext http) =>
            Json(s.Funds.FirstOrDefault(f => Same(f.Key, CallerOf(http).Address)).Value));

        g.MapPost("/ResolveEns/{ensAddress}", (string ensAddress) =>
            s.OwnerOfName(ensAddress) is { } owner ? Text(owner) : Fail(404, "Unknown name " + ensAddress));

        g.MapPost("/ResolveEnsBulk", ([FromBody] List<TokenInfo> domains) =>
        {
            var owners = new Dictionary<string, string>();
            foreach (var domain in domains)
                if (s.OwnerOfName(domain.Name) is { } owner) owners[domain.Name] = owner;
            return Json(owners);
        });

        g.MapPost("/GetSubdomainsForOwner", (HttpContext http) =>
            Json(s.Subdomains.Where(d => Same(d.Owner, CallerOf(http).Address)).OrderBy(d => d.Id).Select(d => d.ToModel()).ToList()));

        g.MapPost("/GetSubdomainsImageAndPrettyNames", ([FromBody] GetSubdomainsImageAndPrettyNamesRequest request) =>
        {
            var response = new GetSubdomainsImageAndPrettyNamesResponse();
            foreach (var name in request.Subdomains)
            {
                if (s.SubdomainByName(name) is not { } subdomain) continue;
                if (subdomain.Texts.TryGetValue("avatar", out var image)) response.Images[name] = image;
                if (subdomain.Texts.TryGetValue("name", out var pretty)) response.PrettyNames[name] = pretty;
            }
            return Json(response);
        });

        g.MapPost("/GetDomainController/{domain}", (string domain) =>
            s.OwnerOfName(domain) is { } owner ? Text(owner) : Fail(404, "Unknown domain " + domain));

        g.MapPost("/GetOffereddomainConfig/{domain}", (string domain) =>
            s.TldByLabel(domain) is { } tld
                ? Json(new ParentNodeToConfigOutput { Enabled = tld.Enabled, Price = tld.SubdomainPrice })
                : Fail(404, "Unknown top-level domain " + domain));

        g.MapPost("/GetDomainsInitialisation", ([FromBody] List<string> domains) =>
        {
            var initialised = new Dictionary<string, bool>();
            foreach (var label in domains) initialised[label] = s.TldByLabel(label) is not null;
            return Json(initialised);
        });

        g.MapPost("/GetOwnedNftsFromCollections", ([FromBody] List<string> contractAddresses, HttpContext http) =>
            Json(s.Nfts.Where(n => Same(n.Owner, CallerOf(http).Address) && contractAddresses.Any(c => Same(c, n.ContractAddress)))
                .Select(n => new NftInfo { ContractAddress = n.ContractAddress, TokenId = n.TokenId }).ToList()));

        g.MapPost("/ReingestContract/{contractAddress}", (string contractAddress) =>
            Json(new ReingestContractResult
            {
                ContractAddress = contractAddress,
                TokenCount = s.Nfts.Count(n => Same(n.ContractAddress, contractAddress))
            }));

        g.MapPost("/availability/GetNftClaimMappeds", ([FromBody] GetNftClaimMappedsRequest request) =>
        {
            var claimed = new Dictionary<string, bool>();
            foreach (var tokenId in request.TokenIds)
                if (s.Nfts.FirstOrDefault(n => Same(n.ContractAddress, request.ContractAddress) && n.TokenId == tokenId) is { } nft)
                    claimed[tokenId.ToString(CultureInfo.InvariantCulture)] = nft.Claimed;
            return Json(claimed);
        });

        g.MapPost("/availability/GetDomainsRegistrationRules", ([FromBody] List<BigInteger> tokenIds) =>
        {
            var rules = new Dictionary<string, string>();
            foreach (var tokenId in tokenIds)
                if (s.TldByToken(tokenId) is { } tld) rules[tokenId.ToString(CultureInfo.InvariantCulture)] = tld.RegistrationRules;
            return Json(rules);
        });
    }

    // ---- Whitelists: /api/authenticated/whitelist (domainId = the top-level domain's database Id) ----

    static void MapWhitelist(RouteGroupBuilder g, State s)
    {
        static IResult UnknownDomain(int domainId) => Fail(404, "Unknown top-level domain " + domainId);

        // Labelled entries.
        g.MapPost("/AddLabelledWhitelistEntry/{domainId}", (int domainId, [FromBody] LabelledWhitelistEntry entry) =>
        {
            if (s.TldById(domainId) is null) return UnknownDomain(domainId);
            return Json(s.AddLabelled(domainId, entry));
        });

        g.MapPost("/AddLabelledBulkWhitelistEntries/{domainId}", (int domainId, [FromBody] List<LabelledWhitelistEntry> entries) =>
        {
            if (s.TldById(domainId) is null) return UnknownDomain(domainId);
            foreach (var entry in entries) s.AddLabelled(domainId, entry);
            return Json(entries.Count);
        });

        g.MapPost("/EditLabelledWhitelistEntry/{id}", (int id, [FromBody] LabelledWhitelistEntry entry) =>
        {
            var index = s.LabelledStaged.FindIndex(e => e.Id == id);
            if (index < 0) return Fail(404, "Unknown labelled whitelist entry " + id);
            var old = s.LabelledStaged[index];
            s.LabelledStaged[index] = new LabelledWhitelistEntry { Id = id, TopLevelDomainId = old.TopLevelDomainId, Address = entry.Address, Label = entry.Label };
            return Results.Ok();
        });

        g.MapPost("/RemoveLabelledWhitelistEntry/{id}", (int id) =>
            s.LabelledStaged.RemoveAll(e => e.Id == id) > 0 ? Results.Ok() : Fail(404, "Unknown labelled whitelist entry " + id));

        g.MapPost("/RemoveAllLabelledWhitelistEntriesForTopLevelDomain/{domainId}", (int domainId) =>
        {
            if (s.TldById(domainId) is null) return UnknownDomain(domainId);
            s.LabelledStaged.RemoveAll(e => e.TopLevelDomainId == domainId);
            return Results.Ok();
        });

        g.MapPost("/GetPagedLabelledWhitelistEntries/{domainId}", (int domainId, [FromBody] DataSourceRequest request) =>
            s.TldById(domainId) is null ? UnknownDomain(domainId)
                : Json(Page(s.LabelledStaged.Where(e => e.TopLevelDomainId == domainId).OrderBy(e => e.Id), request)));

        g.MapPost("/GetLabelledWhitelistEntriesForAddressAndDomain/{domainId}", (int domainId, HttpContext http) =>
            s.TldById(domainId) is null ? UnknownDomain(domainId)
                : Json(s.LabelledStaged.Where(e => e.TopLevelDomainId == domainId && Same(e.Address, CallerOf(http).Address)).OrderBy(e => e.Id).ToList()));

        g.MapPost("/GetFinalLabelledWhitelistEntriesForAddressAndDomain/{domainId}", (int domainId, HttpContext http) =>
            s.TldById(domainId) is null ? UnknownDomain(domainId)
                : Json(s.LabelledFinal.Where(e => e.TopLevelDomainId == domainId && Same(e.Address, CallerOf(http).Address)).OrderBy(e => e.Id).ToList()));

        g.MapPost("/SetTopLevelDomainWhitelistType/{domainId}", (int domainId, [FromQuery] WhitelistType whitelistType) =>
        {
            if (s.TldById(domainId) is not { } tld) return UnknownDomain(domainId);
            tld.WhitelistType = whitelistType;
            return Results.Ok();
        });

        g.MapPost("/FinaliseStagedLabelledWhitelistEntries/{domainId}", (int domainId) =>
        {
            if (s.TldById(domainId) is null) return UnknownDomain(domainId);
            s.LabelledFinal.RemoveAll(e => e.TopLevelDomainId == domainId);
            s.LabelledFinal.AddRange(s.LabelledStaged.Where(e => e.TopLevelDomainId == domainId).Select(Copy));
            return Results.Ok();
        });

        g.MapPost("/RevertLabelledWhitelistData/{domainId}", (int domainId) =>
        {
            if (s.TldById(domainId) is null) return UnknownDomain(domainId);
            s.LabelledStaged.RemoveAll(e => e.TopLevelDomainId == domainId);
            s.LabelledStaged.AddRange(s.LabelledFinal.Where(e => e.TopLevelDomainId == domainId).Select(Copy));
            return Results.Ok();
        });

        g.MapPost("/GetMerkleRootForLabelledWhitelistEntries/{domainId}", (int domainId) =>
            s.TldById(domainId) is null ? UnknownDomain(domainId) : Text(RootText(s.LabelledLeaves(s.LabelledFinal, domainId))));

        g.MapPost("/GetCurrentAndProposedMerkleRootForLabelledWhitelistEntries/{domainId}", (int domainId) =>
            s.TldById(domainId) is null ? UnknownDomain(domainId) : Json(new CurrentAndProposedMerkleRootsResult
            {
                CurrentMerkleRoot = RootText(s.LabelledLeaves(s.LabelledFinal, domainId)),
                ProposedMerkleRoot = RootText(s.LabelledLeaves(s.LabelledStaged, domainId))
            }));

        g.MapPost("/GetProofsForLabelledWhitelistEntry/{domainId}/{label}", (int domainId, string label, HttpContext http) =>
        {
            if (s.TldById(domainId) is null) return UnknownDomain(domainId);
            var entry = s.LabelledFinal.FirstOrDefault(e => e.TopLevelDomainId == domainId && Same(e.Address, CallerOf(http).Address) && Same(e.Label, label));
            if (entry is null) return Fail(404, "No final labelled whitelist entry " + label + " for the caller");
            return Json(Merkle.Proof(s.LabelledLeaves(s.LabelledFinal, domainId), State.Leaf(entry)));
        });

        // Max-quantity entries.
        g.MapPost("/AddMaxQuantityWhitelistEntry/{domainId}", (int domainId, [FromBody] MaxQuantityWhitelistEntry entry) =>
        {
            if (s.TldById(domainId) is null) return UnknownDomain(domainId);
            return Json(s.AddMaxQuantity(domainId, entry));
        });

        g.MapPost("/AddMaxQuantityBulkWhitelistEntries/{domainId}", (int domainId, [FromBody] List<MaxQuantityWhitelistEntry> entries) =>
        {
            if (s.TldById(domainId) is null) return UnknownDomain(domainId);
            foreach (var entry in entries) s.AddMaxQuantity(domainId, entry);
            return Json(entries.Count);
        });

        g.MapPost("/EditMaxQuantityWhitelistEntry/{id}", (int id, [FromBody] MaxQuantityWhitelistEntry entry) =>
        {
            var index = s.MaxQuantityStaged.FindIndex(e => e.Id == id);
            if (index < 0) return Fail(404, "Unknown max-quantity whitelist entry " + id);
            var old = s.MaxQuantityStaged[index];
            s.MaxQuantityStaged[index] = new MaxQuantityWhitelistEntry { Id = id, TopLevelDomainId = old.TopLevelDomainId, Address = entry.Address, MaxQuantity = entry.MaxQuantity };
            return Results.Ok();
        });

        g.MapPost("/RemoveMaxQuantityWhitelistEntry/{id}", (int id) =>
            s.MaxQuantityStaged.RemoveAll(e => e.Id == id) > 0 ? Results.Ok() : Fail(404, "Unknown max-quantity whitelist entry " + id));

        g.MapPost("/RemoveAllMaxQuantityWhitelistEntriesForTopLevelDomain/{domainId}", (int domainId) =>
        {
            if (s.TldById(domainId) is null) return UnknownDomain(domainId);
            s.MaxQuantityStaged.RemoveAll(e => e.TopLevelDomainId == domainId);
            return Results.Ok();
        });

        g.MapPost("/GetPagedMaxQuantityWhitelistEntries/{domainId}", (int domainId, [FromBody] DataSourceRequest request) =>
            s.TldById(domainId) is null ? UnknownDomain(domainId)
                : Json(Page(s.MaxQuantityStaged.Where(e => e.TopLevelDomainId == domainId).OrderBy(e => e.Id), request)));

        g.MapPost("/GetMaxQuantityWhitelisEntryForAddressAndDomain/{domainId}", (int domainId, HttpContext http) =>
        {
            if (s.TldById(domainId) is null) return UnknownDomain(domainId);
            var entry = s.MaxQuantityStaged.FirstOrDefault(e => e.TopLevelDomainId == domainId && Same(e.Address, CallerOf(http).Address));
            return entry is null ? Fail(404, "No max-quantity whitelist entry for the caller") : Json(entry);
        });

        g.MapPost("/GetFinalMaxQuantityWhitelistEntriesForAddressAndDomain/{domainId}/{tokenId}", (int domainId, BigInteger tokenId, HttpContext http) =>
        {
            if (s.TldById(domainId) is null) return UnknownDomain(domainId);
            var caller = CallerOf(http).Address;
            var entry = s.MaxQuantityFinal.FirstOrDefault(e => e.TopLevelDomainId == domainId && Same(e.Address, caller));
            return Json(new MaxQuantityWhitelistEntryStateForAddressAndDomain
            {
                MaxQuantity = entry?.MaxQuantity ?? 0,
                Claimed = s.Subdomains.Count(d => d.ParentTokenId == tokenId && Same(d.Owner, caller))
            });
        });

        g.MapPost("/FinaliseStagedMaxQuantityWhitelistEntries/{domainId}", (int domainId) =>
        {
            if (s.TldById(domainId) is null) return UnknownDomain(domainId);
            s.MaxQuantityFinal.RemoveAll(e => e.TopLevelDomainId == domainId);
            s.MaxQuantityFinal.AddRange(s.MaxQuantityStaged.Where(e => e.TopLevelDomainId == domainId).Select(Copy));
            return Results.Ok();
        });

        g.MapPost("/RevertMaxQuantityWhitelistData/{domainId}", (int domainId) =>
        {
            if (s.TldById(domainId) is null) return UnknownDomain(domainId);
            s.MaxQuantityStaged.RemoveAll(e => e.TopLevelDomainId == domainId);
            s.MaxQuantityStaged.AddRange(s.MaxQuantityFinal.Where(e => e.TopLevelDomainId == domainId).Select(Copy));
            return Results.Ok();
        });

        g.MapPost("/GetMerkleRootForMaxQuantityWhitelistEntries/{domainId}", (int domainId) =>
            s.TldById(domainId) is null ? UnknownDomain(domainId) : Text(RootText(s.MaxQuantityLeaves(s.MaxQuantityFinal, domainId))));

        g.MapPost("/GetCurrentAndProposedMerkleRootForMaxQuantityWhitelistEntries/{domainId}", (int domainId) =>
            s.TldById(domainId) is null ? UnknownDomain(domainId) : Json(new CurrentAndProposedMerkleRootsResult
            {
                CurrentMerkleRoot = RootText(s.MaxQuantityLeaves(s.MaxQuantityFinal, domainId)),
                ProposedMerkleRoot = RootText(s.MaxQuantityLeaves(s.MaxQuantityStaged, domainId))
            }));

        g.MapPost("/GetProofsForMaxQuantityWhitelistEntry/{domainId}", (int domainId, HttpContext http) =>
        {
            if (s.TldById(domainId) is null) return UnknownDomain(domainId);
            var entry = s.MaxQuantityFinal.FirstOrDefault(e => e.TopLevelDomainId == domainId && Same(e.Address, CallerOf(http).Address));
            if (entry is null) return Fail(404, "No final max-quantity whitelist entry for the caller");
            return Json(Merkle.Proof(s.MaxQuantityLeaves(s.MaxQuantityFinal, domainId), State.Leaf(entry)));
        });

        // By token id (decimal) rather than database id.
        g.MapPost("/GetMerkleRootForDomain/{domainId}", (BigInteger domainId) =>
        {
            if (s.TldByToken(domainId) is not { } tld) return Fail(404, "Unknown top-level domain token " + domainId);
            var leaves = tld.WhitelistType == WhitelistType.Labelled
                ? s.LabelledLeaves(s.LabelledFinal, tld.Id)
                : s.MaxQuantityLeaves(s.MaxQuantityFinal, tld.Id);
            return Json(Merkle.Root(leaves));
        });

        g.MapPost("/GetWhitelistDomainMintPrice/{domainId}", (BigInteger domainId) =>
            s.TldByToken(domainId) is { } tld ? Json(tld.MintPrice) : Fail(404, "Unknown top-level domain token " + domainId));

        g.MapPost("/CheckEnsAvailableBulk", ([FromBody] List<string> domains) =>
        {
            var available = new Dictionary<string, bool>();
            foreach (var label in domains) available[label] = s.TldByLabel(label) is null;
            return Json(available);
        });

        g.MapPost("/CheckEnsAvailable/{domain}", (string domain) => Json(s.TldByLabel(domain) is null));
    }

    // ---- Admin: /api/admin (an Admin token needed) ----

    static void MapAdmin(RouteGroupBuilder g, State s)
    {
        g.MapPost("/content/GetPagedContents", ([FromBody] DataSourceRequest request) =>
            Json(Page(s.Contents.OrderBy(c => c.Id), request)));

        g.MapPost("/content/AddContent", ([FromBody] Content content) =>
        {
            s.Contents.Add(new Content { Id = NextId(s.Contents.Select(c => c.Id)), Key = content.Key, Value = content.Value });
            return Results.Ok();
        });

        g.MapPost("/content/UpdateContent/{id}", (int id, [FromBody] Content content) =>
        {
            var index = s.Contents.FindIndex(c => c.Id == id);
            if (index < 0) return Fail(404, "Unknown content " + id);
            s.Contents[index] = new Content { Id = id, Key = content.Key, Value = content.Value };
            return Results.Ok();
        });

        g.MapDelete("/content/DeleteContent/{id}", (int id) =>
            s.Contents.RemoveAll(c => c.Id == id) > 0 ? Results.Ok() : Fail(404, "Unknown content " + id));

        g.MapPost("/content/AddOrUpdateContent", ([FromBody] Content content) =>
        {
            s.AddOrUpdateContent(content);
            return Results.Ok();
        });

        g.MapPost("/content/AddOrUpdateContents", ([FromBody] List<Content> contents) =>
        {
            foreach (var content in contents) s.AddOrUpdateContent(content);
            return Results.Ok();
        });

        g.MapPost("/faqs/GetPagedFaqs", ([FromBody] DataSourceRequest request) =>
            Json(Page(s.Faqs.OrderBy(f => f.Id), request)));

        g.MapPost("/faqs/AddFaq", ([FromBody] Faq faq) =>
        {
            s.Faqs.Add(new Faq { Id = NextId(s.Faqs.Select(f => f.Id)), Question = faq.Question, Answer = faq.Answer });
            return Results.Ok();
        });

        g.MapPost("/faqs/UpdateFaq/{id}", (int id, [FromBody] Faq faq) =>
        {
            var index = s.Faqs.FindIndex(f => f.Id == id);
            if (index < 0) return Fail(404, "Unknown FAQ " + id);
            s.Faqs[index] = new Faq { Id = id, Question = faq.Question, Answer = faq.Answer };
            return Results.Ok();
        });

        g.MapDelete("/faqs/DeleteFaq/{id}", (int id) =>
            s.Faqs.RemoveAll(f => f.Id == id) > 0 ? Results.Ok() : Fail(404, "Unknown FAQ " + id));

        g.MapPost("/users/GetPagedWallets", ([FromBody] DataSourceRequest request) =>
            Json(Page(s.Wallets.OrderBy(w => w.Id), request)));

        g.MapPost("/users/AddWallet", ([FromBody] Wallet wallet) =>
        {
            s.Wallets.Add(new Wallet { Id = NextId(s.Wallets.Select(w => w.Id)), Address = wallet.Address, AccessLevel = wallet.AccessLevel, Notes = wallet.Notes });
            return Results.Ok();
        });

        g.MapPost("/users/GetWallet/{id}", (int id) =>
            s.Wallets.FirstOrDefault(w => w.Id == id) is { } wallet ? Json(wallet) : Fail(404, "Unknown wallet " + id));

        g.MapPost("/users/UpdateWalletAccessLevel/{id}", (int id, [FromQuery] AccessLevel accessLevel) =>
        {
            if (s.Wallets.FirstOrDefault(w => w.Id == id) is not { } wallet) return Fail(404, "Unknown wallet " + id);
            wallet.AccessLevel = accessLevel;
            return Results.Ok();
        });

        g.MapPost("/users/UpdateWalletNotes/{id}", (int id, [FromQuery] string? notes) =>
        {
            if (s.Wallets.FirstOrDefault(w => w.Id == id) is not { } wallet) return Fail(404, "Unknown wallet " + id);
            wallet.Notes = notes ?? "";
            return Results.Ok();
        });

        g.MapPost("/users/MockUser/{id}", (int id) =>
            s.Wallets.FirstOrDefault(w => w.Id == id) is { } wallet ? Text(Token.For(wallet)) : Fail(404, "Unknown wallet " + id));
    }

    // ---- Helpers ----

    /// <summary>
    /// Reads the raw Authorization header (no scheme) as a token: 401 when missing or unreadable,
    /// 403 on admin routes when its accessLevel is not Admin.
    /// </summary>
    static Func<EndpointFilterInvocationContext, EndpointFilterDelegate, ValueTask<object?>> RequireToken(bool adminOnly) =>
        (context, next) =>
        {
            var http = context.HttpContext;
            var caller = Token.Read(http.Request.Headers.Authorization.ToString());
            if (caller is null)
                return ValueTask.FromResult<object?>(Fail(401, "Missing or invalid token"));
            if (adminOnly && caller.AccessLevel != nameof(AccessLevel.Admin))
                return ValueTask.FromResult<object?>(Fail(403, "Admin access needed"));
            http.Items[nameof(Caller)] = caller;
            return next(context);
        };

    static Caller CallerOf(HttpContext http) => (Caller)http.Items[nameof(Caller)]!;

    static IResult Json(object? value) => Results.Text(JsonSerializer.Serialize(value, JsonOptions), "application/json");
    static IResult Text(string text) => Results.Text(text, "text/plain");
    static IResult Fail(int status, string message) => Results.Text(message, "text/plain", statusCode: status);

    /// <summary>Page is 1-based, PageSize 0 means all; Total is the count before paging.</summary>
    static DataSourceResponse<T> Page<T>(IEnumerable<T> rows, DataSourceRequest request)
    {
        var all = rows.ToList();
        // Only Page and PageSize are read. The request's Sorts, Filters and Groups are ignored,
        // and rows keep the order the caller passed in. Telerik's ToDataSourceResult, by contrast,
        // applies them.
        var data = request.PageSize <= 0 ? all : all.Skip((Math.Max(request.Page, 1) - 1) * request.PageSize).Take(request.PageSize).ToList();
        return new DataSourceResponse<T> { Data = data, Total = all.Count };
    }

    internal static int NextId(IEnumerable<int> ids) => ids.DefaultIfEmpty(0).Max() + 1;

    /// <summary>A token id sent as hex text such as "0xff"; null when it is not hex.</summary>
    static BigInteger? Hex(string text)
    {
        try { return new HexBigInteger(text).Value; }
        catch (FormatException) { return null; }
    }

    static string RootText(List<byte[]> leaves) => "0x" + Convert.ToHexStringLower(Merkle.Root(leaves));

    static LabelledWhitelistEntry Copy(LabelledWhitelistEntry e) =>
        new() { Id = e.Id, TopLevelDomainId = e.TopLevelDomainId, Address = e.Address, Label = e.Label };

    static MaxQuantityWhitelistEntry Copy(MaxQuantityWhitelistEntry e) =>
        new() { Id = e.Id, TopLevelDomainId = e.TopLevelDomainId, Address = e.Address, MaxQuantity = e.MaxQuantity };

    internal static bool Same(string? a, string? b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
}

/// <summary>Who called: the address and access level read from the token.</summary>
internal sealed record Caller(string Address, string AccessLevel);

/// <summary>Unsigned JWTs (alg "none"): header.payload. with an empty signature.</summary>
internal static class Token
{
    public static string For(Wallet wallet)
    {
        var header = JsonSerializer.SerializeToUtf8Bytes(new Dictionary<string, string> { ["alg"] = "none", ["typ"] = "JWT" });
        var payload = JsonSerializer.SerializeToUtf8Bytes(new Dictionary<string, string>
        {
            ["accessLevel"] = wallet.AccessLevel.ToString(),
            ["address"] = wallet.Address
        });
        return Base64Url.EncodeToString(header) + "." + Base64Url.EncodeToString(payload) + ".";
    }

    public static Caller? Read(string? token)
    {
        var parts = token?.Split('.');
        if (parts is not { Length: 3 }) return null;
        try
        {
            using var payload = JsonDocument.Parse(Base64Url.DecodeFromChars(parts[1]));
            var claims = payload.RootElement;
            if (claims.ValueKind == JsonValueKind.Object
                && claims.TryGetProperty("address", out var address) && address.ValueKind == JsonValueKind.String
                && claims.TryGetProperty("accessLevel", out var level) && level.ValueKind == JsonValueKind.String)
                return new Caller(address.GetString()!, level.GetString()!);
        }
        catch (Exception e) when (e is FormatException or JsonException) { }
        return null;
    }
}

/// <summary>
/// SHA-256 sorted-pair Merkle tree: leaves sorted bytewise, each pair hashed in byte order, an odd
/// last node carried up unchanged; no leaves give 32 zero bytes.
/// </summary>
internal static class Merkle
{
    static readonly Comparer<byte[]> Bytewise = Comparer<byte[]>.Create((a, b) => a.AsSpan().SequenceCompareTo(b));

    /// <summary>SHA256(UTF8(lowercase address + ":" + value)); value is the label or the max quantity.</summary>
    public static byte[] Leaf(string address, string value) =>
        SHA256.HashData(Encoding.UTF8.GetBytes(address.ToLowerInvariant() + ":" + value));

    public static byte[] Root(List<byte[]> leaves) => Build(leaves, null).Root;

    /// <summary>The sibling hashes from the leaf up to the root.</summary>
    public static List<byte[]> Proof(List<byte[]> leaves, byte[] leaf) => Build(leaves, leaf).Proof;

    static (byte[] Root, List<byte[]> Proof) Build(List<byte[]> leaves, byte[]? leaf)
    {
        var level = leaves.Order(Bytewise).ToList();
        var proof = new List<byte[]>();
        if (level.Count == 0) return (new byte[32], proof);
        var index = leaf is null ? -1 : level.FindIndex(l => l.AsSpan().SequenceEqual(leaf));
        while (level.Count > 1)
        {
            var next = new List<byte[]>();
            for (var i = 0; i < level.Count; i += 2)
            {
                if (i + 1 == level.Count) { next.Add(level[i]); continue; }
                if (index == i) proof.Add(level[i + 1]);
                if (index == i + 1) proof.Add(level[i]);
                var (low, high) = Bytewise.Compare(level[i], level[i + 1]) <= 0 ? (level[i], level[i + 1]) : (level[i + 1], level[i]);
                next.Add(SHA256.HashData([.. low, .. high]));
            }
            if (index >= 0) index /= 2;
            level = next;
        }
        return (level[0], proof);
    }
}

/// <summary>A top-level domain with the prices, flag and rules that the model does not carry.</summary>
internal sealed class TopLevelDomainRecord : TopLevelDomain
{
    public bool Enabled { get; set; }
    public BigInteger SubdomainPrice { get; set; }
    public BigInteger RentPricePerDay { get; set; }
    public BigInteger DepositCost { get; set; }
    public BigInteger MintPrice { get; set; }
    public string RegistrationRules { get; set; } = string.Empty;

    public TopLevelDomain ToModel() =>
        new() { Id = Id, Label = Label, TokenId = TokenId, Owner = Owner, WhitelistType = WhitelistType };
}

/// <summary>A subdomain with its text records (keys such as "avatar", "name", "url").</summary>
internal sealed class SubdomainRecord : Subdomain
{
    public Dictionary<string, string> Texts { get; set; } = new();

    public Subdomain ToModel() =>
        new() { Id = Id, Name = Name, TokenId = TokenId, ParentTokenId = ParentTokenId, Owner = Owner };
}

internal sealed class NftRecord
{
    public string ContractAddress { get; set; } = string.Empty;
    public BigInteger TokenId { get; set; }
    public string Owner { get; set; } = string.Empty;
    public bool Claimed { get; set; }
}

/// <summary>
/// All the stand-in's data, in memory, in the shape of seed.json; the routes read and change it
/// under one gate.
/// </summary>
internal sealed class State
{
    public string ApiVersion { get; set; } = string.Empty;
    public int EthTLSMinDurationInDays { get; set; }
    public List<Wallet> Wallets { get; set; } = new();
    public List<Content> Contents { get; set; } = new();
    public List<Faq> Faqs { get; set; } = new();
    public List<TopLevelDomainRecord> TopLevelDomains { get; set; } = new();
    public List<SubdomainRecord> Subdomains { get; set; } = new();
    public List<LinkedDomain> LinkedDomains { get; set; } = new();
    public List<NftRecord> Nfts { get; set; } = new();
    public Dictionary<string, BigInteger> Funds { get; set; } = new();
    public List<string> EnsApproved { get; set; } = new();
    public List<LabelledWhitelistEntry> LabelledStaged { get; set; } = new();
    public List<LabelledWhitelistEntry> LabelledFinal { get; set; } = new();
    public List<MaxQuantityWhitelistEntry> MaxQuantityStaged { get; set; } = new();
    public List<MaxQuantityWhitelistEntry> MaxQuantityFinal { get; set; } = new();

    public static State Load(string path) =>
        JsonSerializer.Deserialize<State>(File.ReadAllText(path), StandInServer.JsonOptions)
        ?? throw new InvalidDataException("Empty seed: " + path);

    static bool Same(string? a, string? b) => StandInServer.Same(a, b);

    public TopLevelDomainRecord? TldById(int id) => TopLevelDomains.FirstOrDefault(t => t.Id == id);
    public TopLevelDomainRecord? TldByLabel(string label) => TopLevelDomains.FirstOrDefault(t => Same(t.Label, label));
    public TopLevelDomainRecord? TldByToken(BigInteger? tokenId) => TopLevelDomains.FirstOrDefault(t => t.TokenId == tokenId);
    public SubdomainRecord? SubdomainByName(string name) => Subdomains.FirstOrDefault(d => Same(d.Name, name));

    /// <summary>A top-level domain's name is its label; a subdomain's is its full name.</summary>
    public string? OwnerOfName(string name) => TldByLabel(name)?.Owner ?? SubdomainByName(name)?.Owner;

    public string? OwnerOfToken(BigInteger? tokenId) =>
        TldByToken(tokenId)?.Owner ?? Subdomains.FirstOrDefault(d => d.TokenId == tokenId)?.Owner;

    public TokenInfo? TokenInfoFor(BigInteger tokenId) =>
        TldByToken(tokenId) is { } tld ? new TokenInfo { TokenId = tokenId, Name = tld.Label }
        : Subdomains.FirstOrDefault(d => d.TokenId == tokenId) is { } sub ? new TokenInfo { TokenId = tokenId, Name = sub.Name }
        : null;

    /// <summary>A subdomain the address owns, else a top-level domain, else the address shortened.</summary>
    public string ReverseResolve(string address) =>
        Subdomains.OrderBy(d => d.Id).FirstOrDefault(d => Same(d.Owner, address))?.Name
        ?? TopLevelDomains.OrderBy(t => t.Id).FirstOrDefault(t => Same(t.Owner, address))?.Label
        ?? (address.Length > 10 ? address[..6] + "..." + address[^4..] : address);

    public int AddLabelled(int domainId, LabelledWhitelistEntry entry)
    {
        var id = StandInServer.NextId(LabelledStaged.Concat(LabelledFinal).Select(e => e.Id));
        LabelledStaged.Add(new LabelledWhitelistEntry { Id = id, TopLevelDomainId = domainId, Address = entry.Address, Label = entry.Label });
        return id;
    }

    public int AddMaxQuantity(int domainId, MaxQuantityWhitelistEntry entry)
    {
        var id = StandInServer.NextId(MaxQuantityStaged.Concat(MaxQuantityFinal).Select(e => e.Id));
        MaxQuantityStaged.Add(new MaxQuantityWhitelistEntry { Id = id, TopLevelDomainId = domainId, Address = entry.Address, MaxQuantity = entry.MaxQuantity });
        return id;
    }

    /// <summary>An entry's leaf, the same for its domain's root and for its proof.</summary>
    public static byte[] Leaf(LabelledWhitelistEntry e) => Merkle.Leaf(e.Address, e.Label);

    public static byte[] Leaf(MaxQuantityWhitelistEntry e) => Merkle.Leaf(e.Address, e.MaxQuantity.ToString(CultureInfo.InvariantCulture));

    public List<byte[]> LabelledLeaves(List<LabelledWhitelistEntry> list, int domainId) =>
        list.Where(e => e.TopLevelDomainId == domainId).Select(Leaf).ToList();

    public List<byte[]> MaxQuantityLeaves(List<MaxQuantityWhitelistEntry> list, int domainId) =>
        list.Where(e => e.TopLevelDomainId == domainId).Select(Leaf).ToList();

    public void AddOrUpdateContent(Content content)
    {
        var index = Contents.FindIndex(c => c.Key == content.Key);
        if (index >= 0) Contents[index] = new Content { Id = Contents[index].Id, Key = content.Key, Value = content.Value };
        else Contents.Add(new Content { Id = StandInServer.NextId(Contents.Select(c => c.Id)), Key = content.Key, Value = content.Value });
    }
}
