/*
 * Implements each client interface by handing every call to Refit at run time. A class stores the
 * HttpClient and IRequestBuilder it is constructed with; each method packs its arguments into an
 * object array in declaration order, asks the builder for a delegate keyed by the member name and
 * its exact parameter types, runs that delegate with the client and the array, and casts the
 * returned object to the declared Task type. Request methods appear twice per class, once public
 * and once as an explicit interface member with the same body, and calls through the interface
 * reach the explicit copy.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Numerics;
using Refit.Implementation;

namespace Refit.Implementation {
    /// <summary>
    /// Holds one private implementation class per client interface. Because the classes are private
    /// and nested, code outside this static class can reach an instance only through its interface
    /// type. The attributes keep the code out of coverage figures, make the debugger step over it
    /// and hide it from editor completion.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::ZenmeLin.ApiClientRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal static class GeneratedZenmeLin_ApiClient
    {
        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZenmeLin.ApiClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class ZenmeLinApiClientIAdminAdminsApiClientInternal : global::ZenmeLin.ApiClient.IAdminAdminsApiClientInternal
        {
            /// <summary>
            /// Kept for the calls the contract may gain; it declares none yet.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public HttpClient Client { get; }

            /// <inheritdoc />
            public ZenmeLinApiClientIAdminAdminsApiClientInternal(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Client is get-only and assigned once here, so it cannot be swapped later; the
                // class has no Dispose, so disposing the HttpClient stays with whoever created it,
                // and its BaseAddress and default headers apply to every call made through it.
                Client = client;
                this.requestBuilder = requestBuilder;
            }
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZenmeLin.ApiClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class ZenmeLinApiClientIAdminContentApiClientInternal : global::ZenmeLin.ApiClient.IAdminContentApiClientInternal
        {
            /// <summary>
            /// Read by every request method below: each call asks it for a delegate by member name
            /// and parameter types, then runs that delegate against Client. It is set once in the
            /// constructor and never replaced, and the constructor does not check it, so a null
            /// builder surfaces as a NullReferenceException at the first call rather than at
            /// construction.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public HttpClient Client { get; }

            /// <inheritdoc />
            public ZenmeLinApiClientIAdminContentApiClientInternal(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Every delegate built below is invoked with this client. The interface routes are
                // relative paths such as /api/admin/content/AddContent, so they resolve against
                // the client's BaseAddress, and the same class instance talks to whichever server
                // that address names.
                Client = client;
                // The this. prefix is needed because the parameter has the field's name; a bare
                // assignment would copy the parameter onto itself and leave the field null until
                // the first call fails.
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.Content>>> GetPagedContents(global::Telerik.DataSource.DataSourceRequest dataSourceRequest, string token)
            {
                // The array order must follow the interface signature, since Refit binds values by
                // position: slot 0 is the paging request and slot 1 the token bound for the
                // Authorization header. A fresh array is built per call, so concurrent calls share
                // nothing but the two read-only fields.
                var arguments = new object[] { dataSourceRequest, token };
                // Refit picks the interface member by name plus the exact Type array and returns a
                // delegate taking the client and the arguments. That delegate returns object, so
                // the cast has to name the Task type the interface declares; a mismatch shows up
                // as an InvalidCastException at call time, not as a build error. The delegate is
                // requested anew on every call; nothing in this class keeps it.
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.Content>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedContents", new Type[] { typeof(global::Telerik.DataSource.DataSourceRequest), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> AddContent(global::ZenmeLin.Common.Models.Database.Content content, string token)
            {
                // AddContent(c, "t") packs [c, "t"]; Refit posts to /api/admin/content/AddContent
                // and writes "t" into the Authorization header exactly as given, so a scheme
                // prefix such as Bearer must already be part of the string.
                var arguments = new object[] { content, token };
                // The non-generic IApiResponse carries no deserialised body, so callers read only
                // status and error from it. Refit reports a failing HTTP status through this
                // response object rather than by throwing, so a caller that skips
                // IsSuccessStatusCode would treat a rejected add as done.
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("AddContent", new Type[] { typeof(global::ZenmeLin.Common.Models.Database.Content), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> UpdateContent(int id, global::ZenmeLin.Common.Models.Database.Content content, string token)
            {
                // The int id is boxed into the object array like any value type; Refit reads it
                // back from slot 0 and formats it when it fills the route, so the order of slots
                // must stay id, content, token.
                var arguments = new object[] { id, content, token };
                // UpdateContent(5, c, "t") fills {id} with 5, giving
                // /api/admin/content/UpdateContent/5; whatever id c itself carries plays no part
                // in the path, so the two can disagree without this code noticing.
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateContent", new Type[] { typeof(int), typeof(global::ZenmeLin.Common.Models.Database.Content), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> RemoveContentFromCache(int id, global::ZenmeLin.Common.Models.Database.Content content, string token)
            {
                // Packs the same three values in the same order as UpdateContent; only the member
                // name passed below differs, and that name alone decides which route and verb
                // Refit uses.
                var arguments = new object[] { id, content, token };
                // The string must equal the interface member name RemoveContentFromCache, not the
                // RemoveContent segment of its route: Refit looks up the method by name, and that
                // method's attribute supplies the path /api/admin/content/RemoveContent/{id}.
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("RemoveContentFromCache", new Type[] { typeof(int), typeof(global::ZenmeLin.Common.Models.Database.Content), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> DeleteContent(int id, string token)
            {
                // Only id and token are packed, because the matching member declares no content
                // parameter; the interface marks it as a DELETE, so the request has nothing beyond
                // the route and the header.
                var arguments = new object[] { id, token };
                // DeleteContent(9, "t") becomes DELETE /api/admin/content/DeleteContent/9. The
                // verb comes from the interface attribute that Refit reads, not from anything in
                // this call, so switching it needs no change here.
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("DeleteContent", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> AddOrUpdateContent(global::ZenmeLin.Common.Models.Database.Content content, string token)
            {
                // AddOrUpdateContent sends one Content; the plural member below takes a List of
                // them. Both go to different routes, and the lookup tells them apart by name and
                // by the declared parameter type.
                var arguments = new object[] { content, token };
                // The Type array names the declared Content type, not content.GetType(), so an
                // instance of a derived type still resolves to this member; the lookup is by
                // signature, never by the runtime type of an argument.
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("AddOrUpdateContent", new Type[] { typeof(global::ZenmeLin.Common.Models.Database.Content), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> AddOrUpdateContents(List<global::ZenmeLin.Common.Models.Database.Content> content, string token)
            {
                // The list goes into the array as one element, not spread out, so the array still
                // has exactly two slots matching the two parameters; an empty list is still one
                // argument.
                var arguments = new object[] { content, token };
                // The Type array must say List<Content> exactly, as the interface does;
                // IEnumerable<Content> or Content[] would not match the signature, and the lookup
                // would throw instead of returning a delegate.
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("AddOrUpdateContents", new Type[] { typeof(List<global::ZenmeLin.Common.Models.Database.Content>), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.Faq>>> GetPagedFaqs(global::Telerik.DataSource.DataSourceRequest dataSourceRequest, string token)
            {
                // Same shape as GetPagedContents but for FAQs: the Telerik DataSourceRequest
                // carries page, page size, sorts and filters in one object, and the token again
                // sits in the last slot.
                var arguments = new object[] { dataSourceRequest, token };
                // The cast names DataSourceResponse<Faq>; if the interface's generic argument
                // changes, this cast and the one in the explicit copy must change with it, or the
                // call throws InvalidCastException when it runs.
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.Faq>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedFaqs", new Type[] { typeof(global::Telerik.DataSource.DataSourceRequest), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> AddFaq(global::ZenmeLin.Common.Models.Database.Faq faq, string token)
            {
                // AddFaq(f, "t") posts to /api/admin/faqs/AddFaq; the FAQ routes live under
                // /api/admin/faqs even though the members belong to the content interface, so the
                // same client and builder serve both route groups.
                var arguments = new object[] { faq, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("AddFaq", new Type[] { typeof(global::ZenmeLin.Common.Models.Database.Faq), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> UpdateFaq(int id, global::ZenmeLin.Common.Models.Database.Faq faq, string token)
            {
                // UpdateFaq(4, f, "t") fills {id} with 4, giving /api/admin/faqs/UpdateFaq/4; as
                // with UpdateContent, the path id comes from the argument and not from the FAQ
                // object.
                var arguments = new object[] { id, faq, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateFaq", new Type[] { typeof(int), typeof(global::ZenmeLin.Common.Models.Database.Faq), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> DeleteFaq(int id, string token)
            {
                var arguments = new object[] { id, token };
                // DeleteFaq(4, "t") becomes DELETE /api/admin/faqs/DeleteFaq/4, the second of the
                // two DELETE members on this interface; like DeleteContent it packs no object
                // besides the id.
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("DeleteFaq", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> ClearFaqsCache(string token)
            {
                // With the token as the only argument, the object array and the Type array each
                // hold one entry; the request to /api/admin/faqs/ClearFaqsCache carries nothing
                // but its route and the Authorization header.
                var arguments = new object[] { token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("ClearFaqsCache", new Type[] { typeof(string) })(Client, arguments);
            }
            /// <summary>
            /// Calls made through IAdminContentApiClientInternal land on these explicit members
            /// rather than on the public methods above, because an explicit implementation takes
            /// precedence when the interface is mapped. Each body repeats its public twin, so a
            /// change to one copy must be repeated in the other to keep both call paths alike.
            /// </summary>
            Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.Content>>> global::ZenmeLin.ApiClient.IAdminContentApiClientInternal.GetPagedContents(global::Telerik.DataSource.DataSourceRequest dataSourceRequest, string token)
            {
                var arguments = new object[] { dataSourceRequest, token };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.Content>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedContents", new Type[] { typeof(global::Telerik.DataSource.DataSourceRequest), typeof(string) })(Client, arguments);
            }
            /// <summary>
            /// Explicit AddContent with the same two slots as the public copy. Editing only the
            /// public copy would change only calls made on the class type, which only code inside
            /// the containing static class can make.
            /// </summary>
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAdminContentApiClientInternal.AddContent(global::ZenmeLin.Common.Models.Database.Content content, string token)
            {
                var arguments = new object[] { content, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("AddContent", new Type[] { typeof(global::ZenmeLin.Common.Models.Database.Content), typeof(string) })(Client, arguments);
            }
            /// <summary>
            /// Explicit UpdateContent: id must stay in slot 0 because the Type array lists int
            /// first; Refit pairs the boxed value with the parameter named id to fill {id}.
            /// </summary>
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAdminContentApiClientInternal.UpdateContent(int id, global::ZenmeLin.Common.Models.Database.Content content, string token)
            {
                var arguments = new object[] { id, content, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateContent", new Type[] { typeof(int), typeof(global::ZenmeLin.Common.Models.Database.Content), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAdminContentApiClientInternal.RemoveContentFromCache(int id, global::ZenmeLin.Common.Models.Database.Content content, string token)
            {
                var arguments = new object[] { id, content, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("RemoveContentFromCache", new Type[] { typeof(int), typeof(global::ZenmeLin.Common.Models.Database.Content), typeof(string) })(Client, arguments);
            }
            /// <summary>
            /// Explicit DeleteContent: the DELETE verb comes from the attribute Refit reads on the
            /// interface member, so this body looks like every POST wrapper and needs no change if
            /// the verb changes.
            /// </summary>
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAdminContentApiClientInternal.DeleteContent(int id, string token)
            {
                var arguments = new object[] { id, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("DeleteContent", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAdminContentApiClientInternal.AddOrUpdateContent(global::ZenmeLin.Common.Models.Database.Content content, string token)
            {
                var arguments = new object[] { content, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("AddOrUpdateContent", new Type[] { typeof(global::ZenmeLin.Common.Models.Database.Content), typeof(string) })(Client, arguments);
            }
            /// <summary>
            /// Explicit AddOrUpdateContents: the Type array repeats List&lt;Content&gt;; if the
            /// interface parameter type changes, this copy and the public one both need the new
            /// type or the lookup fails.
            /// </summary>
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAdminContentApiClientInternal.AddOrUpdateContents(List<global::ZenmeLin.Common.Models.Database.Content> content, string token)
            {
                var arguments = new object[] { content, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("AddOrUpdateContents", new Type[] { typeof(List<global::ZenmeLin.Common.Models.Database.Content>), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.Faq>>> global::ZenmeLin.ApiClient.IAdminContentApiClientInternal.GetPagedFaqs(global::Telerik.DataSource.DataSourceRequest dataSourceRequest, string token)
            {
                var arguments = new object[] { dataSourceRequest, token };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.Faq>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedFaqs", new Type[] { typeof(global::Telerik.DataSource.DataSourceRequest), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAdminContentApiClientInternal.AddFaq(global::ZenmeLin.Common.Models.Database.Faq faq, string token)
            {
                var arguments = new object[] { faq, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("AddFaq", new Type[] { typeof(global::ZenmeLin.Common.Models.Database.Faq), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAdminContentApiClientInternal.UpdateFaq(int id, global::ZenmeLin.Common.Models.Database.Faq faq, string token)
            {
                var arguments = new object[] { id, faq, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateFaq", new Type[] { typeof(int), typeof(global::ZenmeLin.Common.Models.Database.Faq), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAdminContentApiClientInternal.DeleteFaq(int id, string token)
            {
                var arguments = new object[] { id, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("DeleteFaq", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
            /// <summary>
            /// Explicit ClearFaqsCache with one-slot arrays, as in the public copy; the only value
            /// that can vary between calls is the header.
            /// </summary>
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAdminContentApiClientInternal.ClearFaqsCache(string token)
            {
                var arguments = new object[] { token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("ClearFaqsCache", new Type[] { typeof(string) })(Client, arguments);
            }
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZenmeLin.ApiClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class ZenmeLinApiClientIAdminReadApiClientInternal : global::ZenmeLin.ApiClient.IAdminReadApiClientInternal
        {
            /// <summary>
            /// Kept for the calls the contract may gain; it declares none yet.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public HttpClient Client { get; }

            /// <inheritdoc />
            public ZenmeLinApiClientIAdminReadApiClientInternal(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Client is exposed through a get-only property and set only here, so it cannot be
                // replaced after construction; the class never disposes it, and the caller may
                // share one HttpClient across several client instances.
                Client = client;
                this.requestBuilder = requestBuilder;
            }
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZenmeLin.ApiClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class ZenmeLinApiClientIAdminUsersApiClientInternal : global::ZenmeLin.ApiClient.IAdminUsersApiClientInternal
        {
            /// <summary>
            /// Read by each wallet method below to resolve its Refit delegate; being readonly and
            /// set only in the constructor, it is the same builder for the whole life of the
            /// object.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public HttpClient Client { get; }

            /// <inheritdoc />
            public ZenmeLinApiClientIAdminUsersApiClientInternal(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Wallet routes such as /api/admin/users/GetWallet/{id} are relative, so this
                // client's BaseAddress decides which server receives them; the class itself never
                // changes the client.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.Wallet>>> GetPagedWallets(global::Telerik.DataSource.DataSourceRequest dataSourceRequest, string token)
            {
                // Slot order is request then token, matching GetPagedWallets(DataSourceRequest,
                // string); swapping them would misalign the values with the parameters Refit binds
                // by position.
                var arguments = new object[] { dataSourceRequest, token };
                // Returns Task<IApiResponse<DataSourceResponse<Wallet>>>; check
                // IsSuccessStatusCode before reading the content, since on a failing status Refit
                // returns the response with its error set rather than throwing.
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.Wallet>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedWallets", new Type[] { typeof(global::Telerik.DataSource.DataSourceRequest), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> AddWallet(global::ZenmeLin.Common.Models.Database.Wallet wallet, string token)
            {
                // AddWallet(w, "t") posts to /api/admin/users/AddWallet; the wallet is the only
                // argument with neither a route slot nor a header attribute, so Refit places it by
                // its default binding.
                var arguments = new object[] { wallet, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("AddWallet", new Type[] { typeof(global::ZenmeLin.Common.Models.Database.Wallet), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.Wallet>> GetWallet(int id, string token)
            {
                // GetWallet(12, "t") becomes POST /api/admin/users/GetWallet/12; the id is the
                // only value beyond the header, so the route carries the whole query.
                var arguments = new object[] { id, token };
                // Unlike the other wallet writes, this call is typed IApiResponse<Wallet>, so a
                // successful response carries the deserialised wallet in its content, and the cast
                // must keep that generic argument.
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.Wallet>>)requestBuilder.BuildRestResultFuncForMethod("GetWallet", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> UpdateWalletAccessLevel(int id, global::ZenmeLin.Common.Enums.AccessLevel accessLevel, string token)
            {
                // UpdateWalletAccessLevel(12, level, "t") fills {id} with 12; the enum is boxed
                // into slot 1 and, having no route slot, is placed by Refit's default binding.
                var arguments = new object[] { id, accessLevel, token };
                // typeof(AccessLevel) must name the enum type itself; typeof(int) would not match
                // the declared parameter, because the lookup compares declared types, not
                // underlying values.
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateWalletAccessLevel", new Type[] { typeof(int), typeof(global::ZenmeLin.Common.Enums.AccessLevel), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> UpdateWalletNotes(int id, string notes, string token)
            {
                // notes and token are both strings, so only their positions keep them apart: slot
                // 1 is the notes text and slot 2 the Authorization value; swapping them would send
                // the notes as the header.
                var arguments = new object[] { id, notes, token };
                // The Type array lists typeof(string) twice; for the lookup both entries are
                // alike, so it cannot catch a swap of the two string arguments above.
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateWalletNotes", new Type[] { typeof(int), typeof(string), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<string>> MockUser(int id, string token)
            {
                // MockUser(12, "t") posts to /api/admin/users/MockUser/12 and expects a string in
                // the response content.
                var arguments = new object[] { id, token };
                return (Task<global::Refit.IApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("MockUser", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
            /// <summary>
            /// Interface calls on IAdminUsersApiClientInternal reach these explicit members; they
            /// repeat the public bodies above, so any edit to a wallet call has to be made in both
            /// places.
            /// </summary>
            Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.Wallet>>> global::ZenmeLin.ApiClient.IAdminUsersApiClientInternal.GetPagedWallets(global::Telerik.DataSource.DataSourceRequest dataSourceRequest, string token)
            {
                var arguments = new object[] { dataSourceRequest, token };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.Wallet>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedWallets", new Type[] { typeof(global::Telerik.DataSource.DataSourceRequest), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAdminUsersApiClientInternal.AddWallet(global::ZenmeLin.Common.Models.Database.Wallet wallet, string token)
            {
                var arguments = new object[] { wallet, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("AddWallet", new Type[] { typeof(global::ZenmeLin.Common.Models.Database.Wallet), typeof(string) })(Client, arguments);
            }
            /// <summary>
            /// Explicit GetWallet: the int id still fills {id}, and the cast to
            /// IApiResponse&lt;Wallet&gt; must match the public copy and the interface.
            /// </summary>
            Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.Wallet>> global::ZenmeLin.ApiClient.IAdminUsersApiClientInternal.GetWallet(int id, string token)
            {
                var arguments = new object[] { id, token };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.Wallet>>)requestBuilder.BuildRestResultFuncForMethod("GetWallet", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAdminUsersApiClientInternal.UpdateWalletAccessLevel(int id, global::ZenmeLin.Common.Enums.AccessLevel accessLevel, string token)
            {
                var arguments = new object[] { id, accessLevel, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateWalletAccessLevel", new Type[] { typeof(int), typeof(global::ZenmeLin.Common.Enums.AccessLevel), typeof(string) })(Client, arguments);
            }
            /// <summary>
            /// Explicit UpdateWalletNotes: the two string slots again rely on position alone, so
            /// notes must stay ahead of the token here too.
            /// </summary>
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAdminUsersApiClientInternal.UpdateWalletNotes(int id, string notes, string token)
            {
                var arguments = new object[] { id, notes, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("UpdateWalletNotes", new Type[] { typeof(int), typeof(string), typeof(string) })(Client, arguments);
            }
            /// <summary>
            /// Explicit MockUser: same (int, string) lookup and string result as the public copy.
            /// </summary>
            Task<global::Refit.IApiResponse<string>> global::ZenmeLin.ApiClient.IAdminUsersApiClientInternal.MockUser(int id, string token)
            {
                var arguments = new object[] { id, token };
                return (Task<global::Refit.IApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("MockUser", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZenmeLin.ApiClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class ZenmeLinApiClientIAuthenticatedApiClientInternal : global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal
        {
            /// <summary>
            /// Every request method in this class resolves its delegate through this builder, and
            /// each passes the token as its last argument, so Refit writes it to the Authorization
            /// header on every authenticated call.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public HttpClient Client { get; }

            /// <inheritdoc />
            public ZenmeLinApiClientIAuthenticatedApiClientInternal(HttpClient client, IRequestBuilder requestBuilder)
            {
                // All routes here start /api/authenticated/ and are relative, so the client's
                // BaseAddress supplies scheme and host; default headers set on the client also go
                // out with each request.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<string>> ReverseResolve(string address, string token)
            {
                // ReverseResolve("0xabc", "t") posts to the fixed route
                // /api/authenticated/user/ReverseResolve; the address has no placeholder there, so
                // its placement is left to Refit's default binding.
                var arguments = new object[] { address, token };
                // The result is IApiResponse<string>; on a failing status the response still
                // arrives, with its error set, so callers must check it before using the string.
                return (Task<global::Refit.IApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("ReverseResolve", new Type[] { typeof(string), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Api.CheckSubdomainAvailabilityAndPriceResponse>> CheckSubdomainAvailabilityAndPrice(global::ZenmeLin.Common.Models.Api.CheckSubdomainAvailabilityAndPriceRequest request, string token)
            {
                // The request object and the token fill the two slots; the route is fixed, so no
                // field of the request object reaches the path.
                var arguments = new object[] { request, token };
                // A lookup failure, such as a name or Type array that no longer matches the
                // interface, throws from this line before any Task exists, while failures during
                // the HTTP exchange are carried by the returned Task.
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Api.CheckSubdomainAvailabilityAndPriceResponse>>)requestBuilder.BuildRestResultFuncForMethod("CheckSubdomainAvailabilityAndPrice", new Type[] { typeof(global::ZenmeLin.Common.Models.Api.CheckSubdomainAvailabilityAndPriceRequest), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<bool>> CheckSubdomainAvailability(string fullDomain, string token)
            {
                // CheckSubdomainAvailability("a.b.eth", "t") fills {fullDomain}, giving
                // /api/authenticated/CheckSubdomainAvailability/a.b.eth; Refit escapes the value,
                // so characters such as a space are percent-encoded rather than breaking the path.
                var arguments = new object[] { fullDomain, token };
                return (Task<global::Refit.IApiResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("CheckSubdomainAvailability", new Type[] { typeof(string), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<BigInteger>> CalculateEnsRentPrice(string domainName, int days, string token)
            {
                // Three slots in signature order: name, days, token. The int is boxed into the
                // array, and neither it nor the name has a route slot, so Refit places both by its
                // defaults.
                var arguments = new object[] { domainName, days, token };
                // The price comes back as a BigInteger, so it is not bounded by long; the cast
                // must keep that type or the call fails at run time.
                return (Task<global::Refit.IApiResponse<BigInteger>>)requestBuilder.BuildRestResultFuncForMethod("CalculateEnsRentPrice", new Type[] { typeof(string), typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<bool>> IsEnsApproved(string token)
            {
                // IsEnsApproved takes only the token, so both arrays have a single entry and the
                // lookup matches the one-parameter member.
                var arguments = new object[] { token };
                return (Task<global::Refit.IApiResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("IsEnsApproved", new Type[] { typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Api.DomainInfo>>> GetAllOwnedEnsDomains(string token)
            {
                // With no argument besides the token, the Authorization value is the only input
                // that can differ between two calls to this route.
                var arguments = new object[] { token };
                return (Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Api.DomainInfo>>>)requestBuilder.BuildRestResultFuncForMethod("GetAllOwnedEnsDomains", new Type[] { typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<BigInteger>> GetDepositCost(string domainTokenId, string token)
            {
                // GetDepositCost("77", "t") fills {domainTokenId} with the string as given, giving
                // /api/authenticated/GetDepositCost/77; the caller formats the id, whereas
                // GetMerkleRootForDomain takes a BigInteger and lets Refit format it.
                var arguments = new object[] { domainTokenId, token };
                return (Task<global::Refit.IApiResponse<BigInteger>>)requestBuilder.BuildRestResultFuncForMethod("GetDepositCost", new Type[] { typeof(string), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<string>> GetDomainOwner(string tokenId, string token)
            {
                // GetDomainOwner("77", "t") becomes /api/authenticated/GetDomainOwner/77; Refit
                // matches the placeholder to the parameter named tokenId, not to token, so the two
                // strings cannot be confused by name.
                var arguments = new object[] { tokenId, token };
                return (Task<global::Refit.IApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("GetDomainOwner", new Type[] { typeof(string), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Contract.TokenInfo>>> GetTokenInfosForUser(string token)
            {
                // GetTokenInfosForUser has no user parameter; like GetAllOwnedEnsDomains, its
                // request differs between callers only in the header value.
                var arguments = new object[] { token };
                return (Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Contract.TokenInfo>>>)requestBuilder.BuildRestResultFuncForMethod("GetTokenInfosForUser", new Type[] { typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<BigInteger>> GetOwnerFunds(string token)
            {
                // GetOwnerFunds returns a BigInteger in the response content; the request itself
                // carries only the route and the Authorization header.
                var arguments = new object[] { token };
                return (Task<global::Refit.IApiResponse<BigInteger>>)requestBuilder.BuildRestResultFuncForMethod("GetOwnerFunds", new Type[] { typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<string>> ResolveEns(string ensAddress, string token)
            {
                // ResolveEns("name.eth", "t") fills {ensAddress}, giving
                // /api/authenticated/ResolveEns/name.eth.
                var arguments = new object[] { ensAddress, token };
                return (Task<global::Refit.IApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("ResolveEns", new Type[] { typeof(string), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<Dictionary<string, string>>> ResolveEnsBulk(List<global::ZenmeLin.Common.Models.Contract.TokenInfo> domains, string token)
            {
                // The whole List<TokenInfo> goes into one slot; however many entries it holds,
                // even none, the array length stays two.
                var arguments = new object[] { domains, token };
                // The Type array must state List<TokenInfo>, the declared parameter type; any
                // other collection type here would make the lookup fail.
                return (Task<global::Refit.IApiResponse<Dictionary<string, string>>>)requestBuilder.BuildRestResultFuncForMethod("ResolveEnsBulk", new Type[] { typeof(List<global::ZenmeLin.Common.Models.Contract.TokenInfo>), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Database.Subdomain>>> GetSubdomainsForOwner(string token)
            {
                // GetSubdomainsForOwner takes nothing but the token and returns a List<Subdomain>,
                // so both arrays hold one entry.
                var arguments = new object[] { token };
                return (Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Database.Subdomain>>>)requestBuilder.BuildRestResultFuncForMethod("GetSubdomainsForOwner", new Type[] { typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Api.GetSubdomainsImageAndPrettyNamesResponse>> GetSubdomainsImageAndPrettyNames(global::ZenmeLin.Common.Models.Api.GetSubdomainsImageAndPrettyNamesRequest request, string token)
            {
                // The request object has no route slot; it and the token fill the two positions,
                // and the result is its own response class rather than a dictionary.
                var arguments = new object[] { request, token };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Api.GetSubdomainsImageAndPrettyNamesResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetSubdomainsImageAndPrettyNames", new Type[] { typeof(global::ZenmeLin.Common.Models.Api.GetSubdomainsImageAndPrettyNamesRequest), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<string>> GetDomainController(string domain, string token)
            {
                // GetDomainController("x.eth", "t") fills {domain}, giving
                // /api/authenticated/GetDomainController/x.eth, and the result is a string.
                var arguments = new object[] { domain, token };
                return (Task<global::Refit.IApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("GetDomainController", new Type[] { typeof(string), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Contract.ParentNodeToConfigOutput>> GetOffereddomainConfig(string domain, string token)
            {
                // Same path filling as GetDomainController, but the value goes to
                // /api/authenticated/GetOffereddomainConfig/{domain} and the result is a
                // ParentNodeToConfigOutput.
                var arguments = new object[] { domain, token };
                // The name string must match the interface member GetOffereddomainConfig exactly,
                // including its casing, for the lookup to find it.
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Contract.ParentNodeToConfigOutput>>)requestBuilder.BuildRestResultFuncForMethod("GetOffereddomainConfig", new Type[] { typeof(string), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<Dictionary<string, bool>>> GetDomainsInitialisation(IEnumerable<string> domains, string token)
            {
                // The IEnumerable<string> is stored in the array as the same reference, not
                // copied; this method never enumerates it, so any enumeration happens inside
                // Refit.
                var arguments = new object[] { domains, token };
                return (Task<global::Refit.IApiResponse<Dictionary<string, bool>>>)requestBuilder.BuildRestResultFuncForMethod("GetDomainsInitialisation", new Type[] { typeof(IEnumerable<string>), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.NftApi.NftInfo>>> GetOwnedNftsFromCollections(List<string> contractAddresses, string token)
            {
                // The contract addresses occupy one List<string> slot; typeof(List<string>) must
                // match the declaration exactly, so changing the interface to IEnumerable<string>
                // means editing both copies here.
                var arguments = new object[] { contractAddresses, token };
                return (Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.NftApi.NftInfo>>>)requestBuilder.BuildRestResultFuncForMethod("GetOwnedNftsFromCollections", new Type[] { typeof(List<string>), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.NftApi.ReingestContractResult>> ReingestContract(string contractAddress, string token)
            {
                // ReingestContract("0xdef", "t") fills {contractAddress}, giving
                // /api/authenticated/ReingestContract/0xdef, and returns a ReingestContractResult.
                var arguments = new object[] { contractAddress, token };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.NftApi.ReingestContractResult>>)requestBuilder.BuildRestResultFuncForMethod("ReingestContract", new Type[] { typeof(string), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<bool>> CheckSubdomainAvailable(string fullDomain, string token)
            {
                // CheckSubdomainAvailable and CheckSubdomainAvailability are separate members with
                // separate routes but the same (string, string) types, so only the name string
                // tells Refit which one to call.
                var arguments = new object[] { fullDomain, token };
                return (Task<global::Refit.IApiResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("CheckSubdomainAvailable", new Type[] { typeof(string), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<Dictionary<string, bool>>> GetNftClaimMappeds(global::ZenmeLin.Common.Models.Api.GetNftClaimMappedsRequest request, string token)
            {
                // The route sits under /api/authenticated/availability/; the request object and
                // the token are the only slots, and the result maps strings to bools.
                var arguments = new object[] { request, token };
                return (Task<global::Refit.IApiResponse<Dictionary<string, bool>>>)requestBuilder.BuildRestResultFuncForMethod("GetNftClaimMappeds", new Type[] { typeof(global::ZenmeLin.Common.Models.Api.GetNftClaimMappedsRequest), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<Dictionary<string, string>>> GetDomainsRegistrationRules(IEnumerable<BigInteger> tokenIds, string token)
            {
                // tokenIds is passed through untouched, so duplicates or an empty sequence reach
                // Refit exactly as supplied.
                var arguments = new object[] { tokenIds, token };
                // The public interface has a member of this same name taking one BigInteger; here
                // the Type array (IEnumerable<BigInteger>, string) selects the authenticated
                // signature.
                return (Task<global::Refit.IApiResponse<Dictionary<string, string>>>)requestBuilder.BuildRestResultFuncForMethod("GetDomainsRegistrationRules", new Type[] { typeof(IEnumerable<BigInteger>), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<int>> AddLabelledWhitelistEntry(int domainId, global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry entry, string token)
            {
                // AddLabelledWhitelistEntry(3, e, "t") fills {domainId} with 3, giving
                // /api/authenticated/whitelist/AddLabelledWhitelistEntry/3, and expects an int
                // result.
                var arguments = new object[] { domainId, entry, token };
                return (Task<global::Refit.IApiResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("AddLabelledWhitelistEntry", new Type[] { typeof(int), typeof(global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<int>> AddLabelledBulkWhitelistEntries(int domainId, IEnumerable<global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry> entries, string token)
            {
                // Bulk variant: the entries sequence occupies one slot beside the domain id, and
                // the int result type is the same as for the single add.
                var arguments = new object[] { domainId, entries, token };
                return (Task<global::Refit.IApiResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("AddLabelledBulkWhitelistEntries", new Type[] { typeof(int), typeof(IEnumerable<global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry>), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> EditLabelledWhitelistEntry(int id, global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry entry, string token)
            {
                // Edits are keyed by the entry id, not the domain id:
                // EditLabelledWhitelistEntry(40, e, "t") posts to
                // .../EditLabelledWhitelistEntry/40.
                var arguments = new object[] { id, entry, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("EditLabelledWhitelistEntry", new Type[] { typeof(int), typeof(global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> RemoveLabelledWhitelistEntry(int id, string token)
            {
                // RemoveLabelledWhitelistEntry(40, "t") posts to
                // .../RemoveLabelledWhitelistEntry/40; removal here is a POST, unlike
                // DeleteContent on the admin interface, which uses DELETE.
                var arguments = new object[] { id, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("RemoveLabelledWhitelistEntry", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> RemoveAllLabelledWhitelistEntriesForTopLevelDomain(int domainId, string token)
            {
                // Keyed by domain id rather than entry id: (3, "t") posts to
                // .../RemoveAllLabelledWhitelistEntriesForTopLevelDomain/3.
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("RemoveAllLabelledWhitelistEntriesForTopLevelDomain", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry>>> GetPagedLabelledWhitelistEntries(int domainId, global::Telerik.DataSource.DataSourceRequest request, string token)
            {
                // domainId fills the path while the DataSourceRequest travels as its own argument:
                // (3, req, "t") posts to .../GetPagedLabelledWhitelistEntries/3.
                var arguments = new object[] { domainId, request, token };
                // The paged result type is DataSourceResponse<LabelledWhitelistEntry>; the cast
                // must carry the same generic arguments as the interface.
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedLabelledWhitelistEntries", new Type[] { typeof(int), typeof(global::Telerik.DataSource.DataSourceRequest), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry>>> GetLabelledWhitelistEntriesForAddressAndDomain(int domainId, string token)
            {
                // The member name mentions an address, but the only arguments are the domain id
                // and the token, so the token is the only per-caller input in the request.
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry>>>)requestBuilder.BuildRestResultFuncForMethod("GetLabelledWhitelistEntriesForAddressAndDomain", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> SetTopLevelDomainWhitelistType(int domainId, global::ZenmeLin.Common.Enums.WhitelistType whitelistType, string token)
            {
                // SetTopLevelDomainWhitelistType(3, type, "t") fills {domainId} with 3; the enum
                // is boxed into slot 1 and has no route slot.
                var arguments = new object[] { domainId, whitelistType, token };
                // typeof(WhitelistType) must name the enum itself for the lookup to find the
                // declared parameter.
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("SetTopLevelDomainWhitelistType", new Type[] { typeof(int), typeof(global::ZenmeLin.Common.Enums.WhitelistType), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<int>> AddMaxQuantityWhitelistEntry(int domainId, global::ZenmeLin.Common.Models.Database.MaxQuantityWhitelistEntry entry, string token)
            {
                // Max-quantity twin of AddLabelledWhitelistEntry: same slot layout and int result,
                // route .../AddMaxQuantityWhitelistEntry/{domainId}.
                var arguments = new object[] { domainId, entry, token };
                return (Task<global::Refit.IApiResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("AddMaxQuantityWhitelistEntry", new Type[] { typeof(int), typeof(global::ZenmeLin.Common.Models.Database.MaxQuantityWhitelistEntry), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<int>> AddMaxQuantityBulkWhitelistEntries(int domainId, IEnumerable<global::ZenmeLin.Common.Models.Database.MaxQuantityWhitelistEntry> entries, string token)
            {
                // Bulk max-quantity add: the entries sequence is one slot however many entries it
                // holds, so the array is always three long.
                var arguments = new object[] { domainId, entries, token };
                return (Task<global::Refit.IApiResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("AddMaxQuantityBulkWhitelistEntries", new Type[] { typeof(int), typeof(IEnumerable<global::ZenmeLin.Common.Models.Database.MaxQuantityWhitelistEntry>), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> EditMaxQuantityWhitelistEntry(int id, global::ZenmeLin.Common.Models.Database.MaxQuantityWhitelistEntry entry, string token)
            {
                // Keyed by entry id like EditLabelledWhitelistEntry: (41, e, "t") posts to
                // .../EditMaxQuantityWhitelistEntry/41.
                var arguments = new object[] { id, entry, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("EditMaxQuantityWhitelistEntry", new Type[] { typeof(int), typeof(global::ZenmeLin.Common.Models.Database.MaxQuantityWhitelistEntry), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> RemoveMaxQuantityWhitelistEntry(int id, string token)
            {
                // Removes by entry id: RemoveMaxQuantityWhitelistEntry(41, "t") posts to
                // .../RemoveMaxQuantityWhitelistEntry/41, a POST like its labelled twin.
                var arguments = new object[] { id, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("RemoveMaxQuantityWhitelistEntry", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> RemoveAllMaxQuantityWhitelistEntriesForTopLevelDomain(int domainId, string token)
            {
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("RemoveAllMaxQuantityWhitelistEntriesForTopLevelDomain", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.MaxQuantityWhitelistEntry>>> GetPagedMaxQuantityWhitelistEntries(int domainId, global::Telerik.DataSource.DataSourceRequest request, string token)
            {
                // Paging works as in the labelled variant, with the domain id in the path and the
                // DataSourceRequest as a separate argument.
                var arguments = new object[] { domainId, request, token };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.MaxQuantityWhitelistEntry>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedMaxQuantityWhitelistEntries", new Type[] { typeof(int), typeof(global::Telerik.DataSource.DataSourceRequest), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.MaxQuantityWhitelistEntry>> GetMaxQuantityWhitelisEntryForAddressAndDomain(int domainId, string token)
            {
                // Returns one MaxQuantityWhitelistEntry where the labelled counterpart returns a
                // list; the name string keeps the interface spelling Whitelis, which the lookup
                // needs exactly.
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.MaxQuantityWhitelistEntry>>)requestBuilder.BuildRestResultFuncForMethod("GetMaxQuantityWhitelisEntryForAddressAndDomain", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<string>> GetMerkleRootForLabelledWhitelistEntries(int domainId, string token)
            {
                // The labelled Merkle root comes back as a string, whereas GetMerkleRootForDomain
                // returns a byte array, so the two results cannot be handled as the same type.
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("GetMerkleRootForLabelledWhitelistEntries", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<byte[]>> GetMerkleRootForDomain(BigInteger domainId, string token)
            {
                // domainId is a BigInteger here, so the slot boxes a BigInteger, and Refit writes
                // it into {domainId} as decimal text: 42 gives .../GetMerkleRootForDomain/42.
                var arguments = new object[] { domainId, token };
                // typeof(BigInteger) must match the declared parameter; typeof(int), used by the
                // neighbouring whitelist calls, would match nothing here.
                return (Task<global::Refit.IApiResponse<byte[]>>)requestBuilder.BuildRestResultFuncForMethod("GetMerkleRootForDomain", new Type[] { typeof(BigInteger), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> FinaliseStagedLabelledWhitelistEntries(int domainId, string token)
            {
                // FinaliseStagedLabelledWhitelistEntries(3, "t") posts to
                // .../FinaliseStagedLabelledWhitelistEntries/3 and returns status only.
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("FinaliseStagedLabelledWhitelistEntries", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<Dictionary<string, bool>>> CheckEnsAvailableBulk(IEnumerable<string> domains, string token)
            {
                // The names travel in one IEnumerable<string> slot and the result comes back as a
                // Dictionary<string, bool>.
                var arguments = new object[] { domains, token };
                return (Task<global::Refit.IApiResponse<Dictionary<string, bool>>>)requestBuilder.BuildRestResultFuncForMethod("CheckEnsAvailableBulk", new Type[] { typeof(IEnumerable<string>), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry>>> GetFinalLabelledWhitelistEntriesForAddressAndDomain(int domainId, string token)
            {
                // Same domain-id-only shape as GetLabelledWhitelistEntriesForAddressAndDomain but
                // routed to .../GetFinalLabelledWhitelistEntriesForAddressAndDomain/{domainId};
                // the two share types, so only the name string keeps them apart.
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry>>>)requestBuilder.BuildRestResultFuncForMethod("GetFinalLabelledWhitelistEntriesForAddressAndDomain", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<BigInteger>> GetWhitelistDomainMintPrice(BigInteger domainId, string token)
            {
                // Another BigInteger domain id: 42 fills {domainId} as
                // .../GetWhitelistDomainMintPrice/42, and the price returns as a BigInteger.
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse<BigInteger>>)requestBuilder.BuildRestResultFuncForMethod("GetWhitelistDomainMintPrice", new Type[] { typeof(BigInteger), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<List<byte[]>>> GetProofsForLabelledWhitelistEntry(int domainId, string label, string token)
            {
                // Three slots: domain id, label, token. Both route placeholders are filled, so (3,
                // "abc", "t") posts to .../GetProofsForLabelledWhitelistEntry/3/abc.
                var arguments = new object[] { domainId, label, token };
                // label and token are both strings, so their order here is what keeps the label in
                // the path and the token in the header.
                return (Task<global::Refit.IApiResponse<List<byte[]>>>)requestBuilder.BuildRestResultFuncForMethod("GetProofsForLabelledWhitelistEntry", new Type[] { typeof(int), typeof(string), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<bool>> CheckEnsAvailable(string domain, string token)
            {
                // CheckEnsAvailable("x.eth", "t") fills {domain}, giving
                // .../whitelist/CheckEnsAvailable/x.eth; the bulk variant sends its names as an
                // argument instead of in the path.
                var arguments = new object[] { domain, token };
                return (Task<global::Refit.IApiResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("CheckEnsAvailable", new Type[] { typeof(string), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<string>> GetMerkleRootForMaxQuantityWhitelistEntries(int domainId, string token)
            {
                // Max-quantity root, string-typed like the labelled one; both take (int, string),
                // so only the name string separates the two lookups.
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("GetMerkleRootForMaxQuantityWhitelistEntries", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> FinaliseStagedMaxQuantityWhitelistEntries(int domainId, string token)
            {
                // Max-quantity twin of the labelled finalise call: (3, "t") posts to
                // .../FinaliseStagedMaxQuantityWhitelistEntries/3.
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("FinaliseStagedMaxQuantityWhitelistEntries", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Api.MaxQuantityWhitelistEntryStateForAddressAndDomain>> GetFinalMaxQuantityWhitelistEntriesForAddressAndDomain(int domainId, BigInteger tokenId, string token)
            {
                // Packs an int, a BigInteger and the token; both numbers fill placeholders, so (3,
                // 1000, "t") posts to
                // .../GetFinalMaxQuantityWhitelistEntriesForAddressAndDomain/3/1000.
                var arguments = new object[] { domainId, tokenId, token };
                // The Type array must list int then BigInteger in that order: placeholders are
                // matched by parameter name, but the member lookup compares parameter types in
                // sequence.
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Api.MaxQuantityWhitelistEntryStateForAddressAndDomain>>)requestBuilder.BuildRestResultFuncForMethod("GetFinalMaxQuantityWhitelistEntriesForAddressAndDomain", new Type[] { typeof(int), typeof(BigInteger), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<List<byte[]>>> GetProofsForMaxQuantityWhitelistEntry(int domainId, string token)
            {
                // No label here, so the route holds only the domain id: (3, "t") posts to
                // .../GetProofsForMaxQuantityWhitelistEntry/3 and returns a list of byte arrays.
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse<List<byte[]>>>)requestBuilder.BuildRestResultFuncForMethod("GetProofsForMaxQuantityWhitelistEntry", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Api.CurrentAndProposedMerkleRootsResult>> GetCurrentAndProposedMerkleRootForLabelledWhitelistEntries(int domainId, string token)
            {
                // Returns a result object rather than a bare root; the labelled and max-quantity
                // versions share that type, so the member name alone decides which route is
                // called.
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Api.CurrentAndProposedMerkleRootsResult>>)requestBuilder.BuildRestResultFuncForMethod("GetCurrentAndProposedMerkleRootForLabelledWhitelistEntries", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Api.CurrentAndProposedMerkleRootsResult>> GetCurrentAndProposedMerkleRootForMaxQuantityWhitelistEntries(int domainId, string token)
            {
                // Max-quantity version of the current-and-proposed call: same (int, string) slots
                // and the same CurrentAndProposedMerkleRootsResult cast as the labelled one.
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Api.CurrentAndProposedMerkleRootsResult>>)requestBuilder.BuildRestResultFuncForMethod("GetCurrentAndProposedMerkleRootForMaxQuantityWhitelistEntries", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> RevertLabelledWhitelistData(int domainId, string token)
            {
                // RevertLabelledWhitelistData(3, "t") posts to .../RevertLabelledWhitelistData/3;
                // like the finalise calls it returns status only.
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("RevertLabelledWhitelistData", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse> RevertMaxQuantityWhitelistData(int domainId, string token)
            {
                // Max-quantity revert: (3, "t") posts to .../RevertMaxQuantityWhitelistData/3 and
                // yields status only.
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("RevertMaxQuantityWhitelistData", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
            /// <summary>
            /// Interface calls on IAuthenticatedApiClientInternal run these explicit members rather
            /// than the public ones above; each repeats its public twin, so a route or signature
            /// change means editing two bodies.
            /// </summary>
            Task<global::Refit.IApiResponse<string>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.ReverseResolve(string address, string token)
            {
                var arguments = new object[] { address, token };
                return (Task<global::Refit.IApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("ReverseResolve", new Type[] { typeof(string), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Api.CheckSubdomainAvailabilityAndPriceResponse>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.CheckSubdomainAvailabilityAndPrice(global::ZenmeLin.Common.Models.Api.CheckSubdomainAvailabilityAndPriceRequest request, string token)
            {
                var arguments = new object[] { request, token };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Api.CheckSubdomainAvailabilityAndPriceResponse>>)requestBuilder.BuildRestResultFuncForMethod("CheckSubdomainAvailabilityAndPrice", new Type[] { typeof(global::ZenmeLin.Common.Models.Api.CheckSubdomainAvailabilityAndPriceRequest), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<bool>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.CheckSubdomainAvailability(string fullDomain, string token)
            {
                var arguments = new object[] { fullDomain, token };
                return (Task<global::Refit.IApiResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("CheckSubdomainAvailability", new Type[] { typeof(string), typeof(string) })(Client, arguments);
            }
            /// <summary>
            /// Explicit CalculateEnsRentPrice: the boxed days value sits between the name and the
            /// token, matching the declared order (string, int, string).
            /// </summary>
            Task<global::Refit.IApiResponse<BigInteger>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.CalculateEnsRentPrice(string domainName, int days, string token)
            {
                var arguments = new object[] { domainName, days, token };
                return (Task<global::Refit.IApiResponse<BigInteger>>)requestBuilder.BuildRestResultFuncForMethod("CalculateEnsRentPrice", new Type[] { typeof(string), typeof(int), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<bool>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.IsEnsApproved(string token)
            {
                var arguments = new object[] { token };
                return (Task<global::Refit.IApiResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("IsEnsApproved", new Type[] { typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Api.DomainInfo>>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetAllOwnedEnsDomains(string token)
            {
                var arguments = new object[] { token };
                return (Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Api.DomainInfo>>>)requestBuilder.BuildRestResultFuncForMethod("GetAllOwnedEnsDomains", new Type[] { typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<BigInteger>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetDepositCost(string domainTokenId, string token)
            {
                var arguments = new object[] { domainTokenId, token };
                return (Task<global::Refit.IApiResponse<BigInteger>>)requestBuilder.BuildRestResultFuncForMethod("GetDepositCost", new Type[] { typeof(string), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<string>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetDomainOwner(string tokenId, string token)
            {
                var arguments = new object[] { tokenId, token };
                return (Task<global::Refit.IApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("GetDomainOwner", new Type[] { typeof(string), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Contract.TokenInfo>>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetTokenInfosForUser(string token)
            {
                var arguments = new object[] { token };
                return (Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Contract.TokenInfo>>>)requestBuilder.BuildRestResultFuncForMethod("GetTokenInfosForUser", new Type[] { typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<BigInteger>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetOwnerFunds(string token)
            {
                var arguments = new object[] { token };
                return (Task<global::Refit.IApiResponse<BigInteger>>)requestBuilder.BuildRestResultFuncForMethod("GetOwnerFunds", new Type[] { typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<string>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.ResolveEns(string ensAddress, string token)
            {
                var arguments = new object[] { ensAddress, token };
                return (Task<global::Refit.IApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("ResolveEns", new Type[] { typeof(string), typeof(string) })(Client, arguments);
            }
            /// <summary>
            /// Explicit ResolveEnsBulk keeps List&lt;TokenInfo&gt; in the Type array; an
            /// IEnumerable there would not match the interface member.
            /// </summary>
            Task<global::Refit.IApiResponse<Dictionary<string, string>>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.ResolveEnsBulk(List<global::ZenmeLin.Common.Models.Contract.TokenInfo> domains, string token)
            {
                var arguments = new object[] { domains, token };
                return (Task<global::Refit.IApiResponse<Dictionary<string, string>>>)requestBuilder.BuildRestResultFuncForMethod("ResolveEnsBulk", new Type[] { typeof(List<global::ZenmeLin.Common.Models.Contract.TokenInfo>), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Database.Subdomain>>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetSubdomainsForOwner(string token)
            {
                var arguments = new object[] { token };
                return (Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Database.Subdomain>>>)requestBuilder.BuildRestResultFuncForMethod("GetSubdomainsForOwner", new Type[] { typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Api.GetSubdomainsImageAndPrettyNamesResponse>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetSubdomainsImageAndPrettyNames(global::ZenmeLin.Common.Models.Api.GetSubdomainsImageAndPrettyNamesRequest request, string token)
            {
                var arguments = new object[] { request, token };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Api.GetSubdomainsImageAndPrettyNamesResponse>>)requestBuilder.BuildRestResultFuncForMethod("GetSubdomainsImageAndPrettyNames", new Type[] { typeof(global::ZenmeLin.Common.Models.Api.GetSubdomainsImageAndPrettyNamesRequest), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<string>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetDomainController(string domain, string token)
            {
                var arguments = new object[] { domain, token };
                return (Task<global::Refit.IApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("GetDomainController", new Type[] { typeof(string), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Contract.ParentNodeToConfigOutput>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetOffereddomainConfig(string domain, string token)
            {
                var arguments = new object[] { domain, token };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Contract.ParentNodeToConfigOutput>>)requestBuilder.BuildRestResultFuncForMethod("GetOffereddomainConfig", new Type[] { typeof(string), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<Dictionary<string, bool>>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetDomainsInitialisation(IEnumerable<string> domains, string token)
            {
                var arguments = new object[] { domains, token };
                return (Task<global::Refit.IApiResponse<Dictionary<string, bool>>>)requestBuilder.BuildRestResultFuncForMethod("GetDomainsInitialisation", new Type[] { typeof(IEnumerable<string>), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.NftApi.NftInfo>>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetOwnedNftsFromCollections(List<string> contractAddresses, string token)
            {
                var arguments = new object[] { contractAddresses, token };
                return (Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.NftApi.NftInfo>>>)requestBuilder.BuildRestResultFuncForMethod("GetOwnedNftsFromCollections", new Type[] { typeof(List<string>), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.NftApi.ReingestContractResult>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.ReingestContract(string contractAddress, string token)
            {
                var arguments = new object[] { contractAddress, token };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.NftApi.ReingestContractResult>>)requestBuilder.BuildRestResultFuncForMethod("ReingestContract", new Type[] { typeof(string), typeof(string) })(Client, arguments);
            }
            /// <summary>
            /// Explicit CheckSubdomainAvailable: its name string, not its (string, string) types,
            /// separates it from CheckSubdomainAvailability.
            /// </summary>
            Task<global::Refit.IApiResponse<bool>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.CheckSubdomainAvailable(string fullDomain, string token)
            {
                var arguments = new object[] { fullDomain, token };
                return (Task<global::Refit.IApiResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("CheckSubdomainAvailable", new Type[] { typeof(string), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<Dictionary<string, bool>>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetNftClaimMappeds(global::ZenmeLin.Common.Models.Api.GetNftClaimMappedsRequest request, string token)
            {
                var arguments = new object[] { request, token };
                return (Task<global::Refit.IApiResponse<Dictionary<string, bool>>>)requestBuilder.BuildRestResultFuncForMethod("GetNftClaimMappeds", new Type[] { typeof(global::ZenmeLin.Common.Models.Api.GetNftClaimMappedsRequest), typeof(string) })(Client, arguments);
            }
            /// <summary>
            /// Explicit copy of the authenticated GetDomainsRegistrationRules; its sequence
            /// argument is passed through unchanged, as in the public copy.
            /// </summary>
            Task<global::Refit.IApiResponse<Dictionary<string, string>>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetDomainsRegistrationRules(IEnumerable<BigInteger> tokenIds, string token)
            {
                var arguments = new object[] { tokenIds, token };
                return (Task<global::Refit.IApiResponse<Dictionary<string, string>>>)requestBuilder.BuildRestResultFuncForMethod("GetDomainsRegistrationRules", new Type[] { typeof(IEnumerable<BigInteger>), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<int>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.AddLabelledWhitelistEntry(int domainId, global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry entry, string token)
            {
                var arguments = new object[] { domainId, entry, token };
                return (Task<global::Refit.IApiResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("AddLabelledWhitelistEntry", new Type[] { typeof(int), typeof(global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<int>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.AddLabelledBulkWhitelistEntries(int domainId, IEnumerable<global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry> entries, string token)
            {
                var arguments = new object[] { domainId, entries, token };
                return (Task<global::Refit.IApiResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("AddLabelledBulkWhitelistEntries", new Type[] { typeof(int), typeof(IEnumerable<global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry>), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.EditLabelledWhitelistEntry(int id, global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry entry, string token)
            {
                var arguments = new object[] { id, entry, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("EditLabelledWhitelistEntry", new Type[] { typeof(int), typeof(global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.RemoveLabelledWhitelistEntry(int id, string token)
            {
                var arguments = new object[] { id, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("RemoveLabelledWhitelistEntry", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.RemoveAllLabelledWhitelistEntriesForTopLevelDomain(int domainId, string token)
            {
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("RemoveAllLabelledWhitelistEntriesForTopLevelDomain", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
            /// <summary>
            /// Explicit paged labelled read: domainId, request and token keep their declared order,
            /// the only order the (int, DataSourceRequest, string) lookup accepts.
            /// </summary>
            Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry>>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetPagedLabelledWhitelistEntries(int domainId, global::Telerik.DataSource.DataSourceRequest request, string token)
            {
                var arguments = new object[] { domainId, request, token };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedLabelledWhitelistEntries", new Type[] { typeof(int), typeof(global::Telerik.DataSource.DataSourceRequest), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry>>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetLabelledWhitelistEntriesForAddressAndDomain(int domainId, string token)
            {
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry>>>)requestBuilder.BuildRestResultFuncForMethod("GetLabelledWhitelistEntriesForAddressAndDomain", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.SetTopLevelDomainWhitelistType(int domainId, global::ZenmeLin.Common.Enums.WhitelistType whitelistType, string token)
            {
                var arguments = new object[] { domainId, whitelistType, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("SetTopLevelDomainWhitelistType", new Type[] { typeof(int), typeof(global::ZenmeLin.Common.Enums.WhitelistType), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<int>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.AddMaxQuantityWhitelistEntry(int domainId, global::ZenmeLin.Common.Models.Database.MaxQuantityWhitelistEntry entry, string token)
            {
                var arguments = new object[] { domainId, entry, token };
                return (Task<global::Refit.IApiResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("AddMaxQuantityWhitelistEntry", new Type[] { typeof(int), typeof(global::ZenmeLin.Common.Models.Database.MaxQuantityWhitelistEntry), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<int>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.AddMaxQuantityBulkWhitelistEntries(int domainId, IEnumerable<global::ZenmeLin.Common.Models.Database.MaxQuantityWhitelistEntry> entries, string token)
            {
                var arguments = new object[] { domainId, entries, token };
                return (Task<global::Refit.IApiResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("AddMaxQuantityBulkWhitelistEntries", new Type[] { typeof(int), typeof(IEnumerable<global::ZenmeLin.Common.Models.Database.MaxQuantityWhitelistEntry>), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.EditMaxQuantityWhitelistEntry(int id, global::ZenmeLin.Common.Models.Database.MaxQuantityWhitelistEntry entry, string token)
            {
                var arguments = new object[] { id, entry, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("EditMaxQuantityWhitelistEntry", new Type[] { typeof(int), typeof(global::ZenmeLin.Common.Models.Database.MaxQuantityWhitelistEntry), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.RemoveMaxQuantityWhitelistEntry(int id, string token)
            {
                var arguments = new object[] { id, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("RemoveMaxQuantityWhitelistEntry", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.RemoveAllMaxQuantityWhitelistEntriesForTopLevelDomain(int domainId, string token)
            {
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("RemoveAllMaxQuantityWhitelistEntriesForTopLevelDomain", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.MaxQuantityWhitelistEntry>>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetPagedMaxQuantityWhitelistEntries(int domainId, global::Telerik.DataSource.DataSourceRequest request, string token)
            {
                var arguments = new object[] { domainId, request, token };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.MaxQuantityWhitelistEntry>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedMaxQuantityWhitelistEntries", new Type[] { typeof(int), typeof(global::Telerik.DataSource.DataSourceRequest), typeof(string) })(Client, arguments);
            }
            /// <summary>
            /// The explicit copy spells the lookup name exactly as the interface does,
            /// GetMaxQuantityWhitelisEntryForAddressAndDomain; changing the spelling in only one
            /// copy would leave one call path unable to find its member.
            /// </summary>
            Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.MaxQuantityWhitelistEntry>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetMaxQuantityWhitelisEntryForAddressAndDomain(int domainId, string token)
            {
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.MaxQuantityWhitelistEntry>>)requestBuilder.BuildRestResultFuncForMethod("GetMaxQuantityWhitelisEntryForAddressAndDomain", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<string>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetMerkleRootForLabelledWhitelistEntries(int domainId, string token)
            {
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("GetMerkleRootForLabelledWhitelistEntries", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
            /// <summary>
            /// Explicit GetMerkleRootForDomain: the cast to Task&lt;IApiResponse&lt;byte[]&gt;&gt;
            /// must match the interface, which differs from the string-typed root calls around it.
            /// </summary>
            Task<global::Refit.IApiResponse<byte[]>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetMerkleRootForDomain(BigInteger domainId, string token)
            {
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse<byte[]>>)requestBuilder.BuildRestResultFuncForMethod("GetMerkleRootForDomain", new Type[] { typeof(BigInteger), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.FinaliseStagedLabelledWhitelistEntries(int domainId, string token)
            {
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("FinaliseStagedLabelledWhitelistEntries", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<Dictionary<string, bool>>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.CheckEnsAvailableBulk(IEnumerable<string> domains, string token)
            {
                var arguments = new object[] { domains, token };
                return (Task<global::Refit.IApiResponse<Dictionary<string, bool>>>)requestBuilder.BuildRestResultFuncForMethod("CheckEnsAvailableBulk", new Type[] { typeof(IEnumerable<string>), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry>>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetFinalLabelledWhitelistEntriesForAddressAndDomain(int domainId, string token)
            {
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Database.LabelledWhitelistEntry>>>)requestBuilder.BuildRestResultFuncForMethod("GetFinalLabelledWhitelistEntriesForAddressAndDomain", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<BigInteger>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetWhitelistDomainMintPrice(BigInteger domainId, string token)
            {
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse<BigInteger>>)requestBuilder.BuildRestResultFuncForMethod("GetWhitelistDomainMintPrice", new Type[] { typeof(BigInteger), typeof(string) })(Client, arguments);
            }
            /// <summary>
            /// Explicit copy: the label must stay in slot 1 so Refit places it in {label} and the
            /// token in the header.
            /// </summary>
            Task<global::Refit.IApiResponse<List<byte[]>>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetProofsForLabelledWhitelistEntry(int domainId, string label, string token)
            {
                var arguments = new object[] { domainId, label, token };
                return (Task<global::Refit.IApiResponse<List<byte[]>>>)requestBuilder.BuildRestResultFuncForMethod("GetProofsForLabelledWhitelistEntry", new Type[] { typeof(int), typeof(string), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<bool>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.CheckEnsAvailable(string domain, string token)
            {
                var arguments = new object[] { domain, token };
                return (Task<global::Refit.IApiResponse<bool>>)requestBuilder.BuildRestResultFuncForMethod("CheckEnsAvailable", new Type[] { typeof(string), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<string>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetMerkleRootForMaxQuantityWhitelistEntries(int domainId, string token)
            {
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("GetMerkleRootForMaxQuantityWhitelistEntries", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.FinaliseStagedMaxQuantityWhitelistEntries(int domainId, string token)
            {
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("FinaliseStagedMaxQuantityWhitelistEntries", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
            /// <summary>
            /// Explicit copy with two numeric route values; domainId stays boxed as int and tokenId
            /// as BigInteger, in that order.
            /// </summary>
            Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Api.MaxQuantityWhitelistEntryStateForAddressAndDomain>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetFinalMaxQuantityWhitelistEntriesForAddressAndDomain(int domainId, BigInteger tokenId, string token)
            {
                var arguments = new object[] { domainId, tokenId, token };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Api.MaxQuantityWhitelistEntryStateForAddressAndDomain>>)requestBuilder.BuildRestResultFuncForMethod("GetFinalMaxQuantityWhitelistEntriesForAddressAndDomain", new Type[] { typeof(int), typeof(BigInteger), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<List<byte[]>>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetProofsForMaxQuantityWhitelistEntry(int domainId, string token)
            {
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse<List<byte[]>>>)requestBuilder.BuildRestResultFuncForMethod("GetProofsForMaxQuantityWhitelistEntry", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Api.CurrentAndProposedMerkleRootsResult>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetCurrentAndProposedMerkleRootForLabelledWhitelistEntries(int domainId, string token)
            {
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Api.CurrentAndProposedMerkleRootsResult>>)requestBuilder.BuildRestResultFuncForMethod("GetCurrentAndProposedMerkleRootForLabelledWhitelistEntries", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Api.CurrentAndProposedMerkleRootsResult>> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.GetCurrentAndProposedMerkleRootForMaxQuantityWhitelistEntries(int domainId, string token)
            {
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Api.CurrentAndProposedMerkleRootsResult>>)requestBuilder.BuildRestResultFuncForMethod("GetCurrentAndProposedMerkleRootForMaxQuantityWhitelistEntries", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.RevertLabelledWhitelistData(int domainId, string token)
            {
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("RevertLabelledWhitelistData", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
            /// <summary>
            /// Mirrors RevertLabelledWhitelistData with the max-quantity route; the body matches
            /// the public RevertMaxQuantityWhitelistData.
            /// </summary>
            Task<global::Refit.IApiResponse> global::ZenmeLin.ApiClient.IAuthenticatedApiClientInternal.RevertMaxQuantityWhitelistData(int domainId, string token)
            {
                var arguments = new object[] { domainId, token };
                return (Task<global::Refit.IApiResponse>)requestBuilder.BuildRestResultFuncForMethod("RevertMaxQuantityWhitelistData", new Type[] { typeof(int), typeof(string) })(Client, arguments);
            }
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZenmeLin.ApiClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class ZenmeLinApiClientIBaseApiClientInternal : global::ZenmeLin.ApiClient.IBaseApiClientInternal
        {
            /// <summary>
            /// Resolves delegates for the public endpoints; no method in this class passes a token,
            /// so these calls add no Authorization value of their own.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public HttpClient Client { get; }

            /// <inheritdoc />
            public ZenmeLinApiClientIBaseApiClientInternal(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Public routes start /api/public/ and are relative to the client's BaseAddress;
                // any default headers on this client still go out with each request.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<string>> Authenticate(global::ZenmeLin.Common.Models.Api.AuthenticationInformation authentication)
            {
                // Authenticate takes only the AuthenticationInformation object, so the array and
                // the Type array each have one entry.
                var arguments = new object[] { authentication };
                // No token is passed, since this member has no header parameter; the string result
                // reaches the caller wrapped in IApiResponse<string>, to be read only after
                // checking the status.
                return (Task<global::Refit.IApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("Authenticate", new Type[] { typeof(global::ZenmeLin.Common.Models.Api.AuthenticationInformation) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Database.Content>>> GetContentsByKeys(List<string> keys)
            {
                // The key list is one slot; an empty list still yields a one-element argument
                // array.
                var arguments = new object[] { keys };
                return (Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Database.Content>>>)requestBuilder.BuildRestResultFuncForMethod("GetContentsByKeys", new Type[] { typeof(List<string>) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<string>> ApiVersion()
            {
                // Parameterless members pass empty arrays; new object[] { } and new Type[] { }
                // still let the lookup match the zero-parameter ApiVersion.
                var arguments = new object[] {  };
                return (Task<global::Refit.IApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("ApiVersion", new Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DomainCounts>> GetDomainsCounts()
            {
                var arguments = new object[] {  };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DomainCounts>>)requestBuilder.BuildRestResultFuncForMethod("GetDomainsCounts", new Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Database.Faq>>> GetFaqs()
            {
                // GetFaqs returns List<Faq> and takes no paging request, unlike the admin
                // GetPagedFaqs, which takes a DataSourceRequest and a token.
                var arguments = new object[] {  };
                return (Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Database.Faq>>>)requestBuilder.BuildRestResultFuncForMethod("GetFaqs", new Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.TopLevelDomain>>> GetPagedTopLevelDomains(global::Telerik.DataSource.DataSourceRequest request)
            {
                // The paging request is the only argument; the route
                // /api/public/domains/GetPagedTopLevelDomains is fixed.
                var arguments = new object[] { request };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.TopLevelDomain>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedTopLevelDomains", new Type[] { typeof(global::Telerik.DataSource.DataSourceRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<Dictionary<string, string>>> GetAddressEnsOrPrettyNames(List<string> addresses)
            {
                // The member name is GetAddressEnsOrPrettyNames while the route ends in
                // reverseResolveBulk; the name string here must follow the member, and the route
                // follows the attribute.
                var arguments = new object[] { addresses };
                return (Task<global::Refit.IApiResponse<Dictionary<string, string>>>)requestBuilder.BuildRestResultFuncForMethod("GetAddressEnsOrPrettyNames", new Type[] { typeof(List<string>) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Contract.TokenInfo>>> GetTokenInfos(List<BigInteger> tokenIds)
            {
                // tokenIds is a List<BigInteger> here, whereas the authenticated
                // GetDomainsRegistrationRules takes an IEnumerable<BigInteger>; each Type array
                // must match its own declaration.
                var arguments = new object[] { tokenIds };
                return (Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Contract.TokenInfo>>>)requestBuilder.BuildRestResultFuncForMethod("GetTokenInfos", new Type[] { typeof(List<BigInteger>) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<int>> EthTLSMinDurationInDays()
            {
                // EthTLSMinDurationInDays maps to the route GetEthTLSMinDurationInDays; the lookup
                // uses the member name, without the Get prefix.
                var arguments = new object[] {  };
                return (Task<global::Refit.IApiResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("EthTLSMinDurationInDays", new Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.Subdomain>>> GetPagedSubdomainsForTopLevelDomain(string domainTokenId, global::Telerik.DataSource.DataSourceRequest request)
            {
                // GetPagedSubdomainsForTopLevelDomain("77", req) fills {domainTokenId}, giving
                // /api/public/GetPagedSubdomainsForTopLevelDomain/77, with the paging request in
                // the second slot.
                var arguments = new object[] { domainTokenId, request };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.Subdomain>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedSubdomainsForTopLevelDomain", new Type[] { typeof(string), typeof(global::Telerik.DataSource.DataSourceRequest) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<string>> GetSubdoaminText(string subdomain, string key)
            {
                // Both placeholders are filled: ("a.x.eth", "k") posts to
                // /api/public/subdomain/GetSubdomainText/a.x.eth/k; the member keeps the spelling
                // GetSubdoaminText, which the lookup needs exactly.
                var arguments = new object[] { subdomain, key };
                return (Task<global::Refit.IApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("GetSubdoaminText", new Type[] { typeof(string), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.TopLevelDomain>> GetTopLevelDomainById(int id)
            {
                // GetTopLevelDomainById(5) fills {id}, giving
                // /api/public/domains/GetTopLevelDomainById/5.
                var arguments = new object[] { id };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.TopLevelDomain>>)requestBuilder.BuildRestResultFuncForMethod("GetTopLevelDomainById", new Type[] { typeof(int) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.LinkedDomain>>> GetPagedLinkedDomains(global::Telerik.DataSource.DataSourceRequest request, string searchTerm)
            {
                // searchTerm is declared string? on the interface; the nullable annotation does
                // not change the runtime type, so typeof(string) still matches, and a null value
                // is placed in the array as it is.
                var arguments = new object[] { request, searchTerm };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.LinkedDomain>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedLinkedDomains", new Type[] { typeof(global::Telerik.DataSource.DataSourceRequest), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.LinkedDomain>> GetLinkedDomainByDomainName(string domainName)
            {
                // GetLinkedDomainByDomainName("x.eth") fills {domainName}, giving
                // /api/public/domains/GetLinkedDomainByDomainName/x.eth.
                var arguments = new object[] { domainName };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.LinkedDomain>>)requestBuilder.BuildRestResultFuncForMethod("GetLinkedDomainByDomainName", new Type[] { typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.TopLevelDomain>> GetTopLevelDomainByLabel(string label)
            {
                // GetTopLevelDomainByLabel("x") fills {label}, giving
                // /api/public/domains/GetTopLevelDomainByLabel/x.
                var arguments = new object[] { label };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.TopLevelDomain>>)requestBuilder.BuildRestResultFuncForMethod("GetTopLevelDomainByLabel", new Type[] { typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Refit.IApiResponse<string>> GetDomainsRegistrationRules(BigInteger domainId)
            {
                // The public route has no {domainId} slot, so the boxed BigInteger is placed by
                // Refit's default binding rather than in the path.
                var arguments = new object[] { domainId };
                return (Task<global::Refit.IApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("GetDomainsRegistrationRules", new Type[] { typeof(BigInteger) })(Client, arguments);
            }
            /// <summary>
            /// Calls through IBaseApiClientInternal run these explicit members; as in the other
            /// classes, each body repeats its public twin and has to be kept in step with it.
            /// </summary>
            Task<global::Refit.IApiResponse<string>> global::ZenmeLin.ApiClient.IBaseApiClientInternal.Authenticate(global::ZenmeLin.Common.Models.Api.AuthenticationInformation authentication)
            {
                var arguments = new object[] { authentication };
                return (Task<global::Refit.IApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("Authenticate", new Type[] { typeof(global::ZenmeLin.Common.Models.Api.AuthenticationInformation) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Database.Content>>> global::ZenmeLin.ApiClient.IBaseApiClientInternal.GetContentsByKeys(List<string> keys)
            {
                var arguments = new object[] { keys };
                return (Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Database.Content>>>)requestBuilder.BuildRestResultFuncForMethod("GetContentsByKeys", new Type[] { typeof(List<string>) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<string>> global::ZenmeLin.ApiClient.IBaseApiClientInternal.ApiVersion()
            {
                // Explicit ApiVersion: both arrays are empty, which is how a zero-parameter member
                // is matched.
                var arguments = new object[] {  };
                return (Task<global::Refit.IApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("ApiVersion", new Type[] {  })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DomainCounts>> global::ZenmeLin.ApiClient.IBaseApiClientInternal.GetDomainsCounts()
            {
                var arguments = new object[] {  };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DomainCounts>>)requestBuilder.BuildRestResultFuncForMethod("GetDomainsCounts", new Type[] {  })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Database.Faq>>> global::ZenmeLin.ApiClient.IBaseApiClientInternal.GetFaqs()
            {
                var arguments = new object[] {  };
                return (Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Database.Faq>>>)requestBuilder.BuildRestResultFuncForMethod("GetFaqs", new Type[] {  })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.TopLevelDomain>>> global::ZenmeLin.ApiClient.IBaseApiClientInternal.GetPagedTopLevelDomains(global::Telerik.DataSource.DataSourceRequest request)
            {
                var arguments = new object[] { request };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.TopLevelDomain>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedTopLevelDomains", new Type[] { typeof(global::Telerik.DataSource.DataSourceRequest) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<Dictionary<string, string>>> global::ZenmeLin.ApiClient.IBaseApiClientInternal.GetAddressEnsOrPrettyNames(List<string> addresses)
            {
                var arguments = new object[] { addresses };
                return (Task<global::Refit.IApiResponse<Dictionary<string, string>>>)requestBuilder.BuildRestResultFuncForMethod("GetAddressEnsOrPrettyNames", new Type[] { typeof(List<string>) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Contract.TokenInfo>>> global::ZenmeLin.ApiClient.IBaseApiClientInternal.GetTokenInfos(List<BigInteger> tokenIds)
            {
                var arguments = new object[] { tokenIds };
                return (Task<global::Refit.IApiResponse<List<global::ZenmeLin.Common.Models.Contract.TokenInfo>>>)requestBuilder.BuildRestResultFuncForMethod("GetTokenInfos", new Type[] { typeof(List<BigInteger>) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<int>> global::ZenmeLin.ApiClient.IBaseApiClientInternal.EthTLSMinDurationInDays()
            {
                var arguments = new object[] {  };
                return (Task<global::Refit.IApiResponse<int>>)requestBuilder.BuildRestResultFuncForMethod("EthTLSMinDurationInDays", new Type[] {  })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.Subdomain>>> global::ZenmeLin.ApiClient.IBaseApiClientInternal.GetPagedSubdomainsForTopLevelDomain(string domainTokenId, global::Telerik.DataSource.DataSourceRequest request)
            {
                var arguments = new object[] { domainTokenId, request };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.Subdomain>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedSubdomainsForTopLevelDomain", new Type[] { typeof(string), typeof(global::Telerik.DataSource.DataSourceRequest) })(Client, arguments);
            }
            /// <summary>
            /// Explicit GetSubdoaminText; the name string keeps the interface spelling, as in the
            /// public copy.
            /// </summary>
            Task<global::Refit.IApiResponse<string>> global::ZenmeLin.ApiClient.IBaseApiClientInternal.GetSubdoaminText(string subdomain, string key)
            {
                var arguments = new object[] { subdomain, key };
                return (Task<global::Refit.IApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("GetSubdoaminText", new Type[] { typeof(string), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.TopLevelDomain>> global::ZenmeLin.ApiClient.IBaseApiClientInternal.GetTopLevelDomainById(int id)
            {
                var arguments = new object[] { id };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.TopLevelDomain>>)requestBuilder.BuildRestResultFuncForMethod("GetTopLevelDomainById", new Type[] { typeof(int) })(Client, arguments);
            }
            /// <summary>
            /// Explicit GetPagedLinkedDomains: the interface's string? and this string are one
            /// runtime type, so the Type array is the same in both copies.
            /// </summary>
            Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.LinkedDomain>>> global::ZenmeLin.ApiClient.IBaseApiClientInternal.GetPagedLinkedDomains(global::Telerik.DataSource.DataSourceRequest request, string searchTerm)
            {
                var arguments = new object[] { request, searchTerm };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.DataSourceResponse<global::ZenmeLin.Common.Models.Database.LinkedDomain>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedLinkedDomains", new Type[] { typeof(global::Telerik.DataSource.DataSourceRequest), typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.LinkedDomain>> global::ZenmeLin.ApiClient.IBaseApiClientInternal.GetLinkedDomainByDomainName(string domainName)
            {
                var arguments = new object[] { domainName };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.LinkedDomain>>)requestBuilder.BuildRestResultFuncForMethod("GetLinkedDomainByDomainName", new Type[] { typeof(string) })(Client, arguments);
            }
            Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.TopLevelDomain>> global::ZenmeLin.ApiClient.IBaseApiClientInternal.GetTopLevelDomainByLabel(string label)
            {
                var arguments = new object[] { label };
                return (Task<global::Refit.IApiResponse<global::ZenmeLin.Common.Models.Database.TopLevelDomain>>)requestBuilder.BuildRestResultFuncForMethod("GetTopLevelDomainByLabel", new Type[] { typeof(string) })(Client, arguments);
            }
            /// <summary>
            /// Explicit copy of the public GetDomainsRegistrationRules; its single BigInteger type
            /// distinguishes it from the authenticated member of the same name.
            /// </summary>
            Task<global::Refit.IApiResponse<string>> global::ZenmeLin.ApiClient.IBaseApiClientInternal.GetDomainsRegistrationRules(BigInteger domainId)
            {
                var arguments = new object[] { domainId };
                // As in every method here, a failed member lookup throws from this line before any
                // Task exists, while failures during the HTTP exchange are reported through the
                // returned Task.
                return (Task<global::Refit.IApiResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("GetDomainsRegistrationRules", new Type[] { typeof(BigInteger) })(Client, arguments);
            }
        }
    }
}
