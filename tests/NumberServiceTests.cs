// Runs NumberService against the stand-in of the phone interface service in stubs/InterfaceService,
// which tests/run.sh starts on http://localhost:4767/ before the tests.
using System;
using System.Reflection;
using System.Threading.Tasks;
using eConnexWebService;
using Xunit;

namespace Tests {
    public class NumberServiceTests {

        [Fact]
        public void SearchNumberFindsTheContactByEitherOfItsNumbers() {
            NumberService service = new NumberService();

            // The stub compares only the digits of each number, so the spaces, brackets, dashes
            // and plus sign in this query are dropped before it is matched against the stored
            // phone and mobile numbers.
            SearchResult byPhone = service.SearchNumber("Station1", null, "+49 (30) 123-4567");
            Assert.Equal("Station1", byPhone.StationId);
            // A null line id comes back as null because the stub echoes LineId as xsi:nil when the
            // request carried none.
            Assert.Null(byPhone.LineId);
            Assert.False(byPhone.MoreResultsFound);
            Assert.Equal("Berger", byPhone.Contact.Lastname);
            Assert.Equal(new Guid("3f2c8a1e-5b7d-4e90-a1c2-0d9e8f7a6b51"), byPhone.Contact.ContactId);
            Assert.Equal(3, byPhone.Contact.ActionTypeCount);
            // The stub builds CrmLinkUri from the crmUrl attribute of its contact list, followed
            // by ?contactId= and the contact's id.
            Assert.Equal("http://localhost:4767/crm/main.aspx?contactId=3f2c8a1e-5b7d-4e90-a1c2-0d9e8f7a6b51", byPhone.Contact.CrmLinkUri);

            SearchResult byMobile = service.SearchNumber("Station1", 2, "+491707654321");
            Assert.Equal(2, byMobile.LineId);
            Assert.Equal(byPhone.Contact.ContactId, byMobile.Contact.ContactId);
            // The stub creates a new Guid for SearchId on every SearchNumber call, so two searches
            // never share one.
            Assert.NotEqual(byPhone.SearchId, byMobile.SearchId);

            // When several contacts match, the stub sets MoreResultsFound and returns only the
            // first match in document order.
            SearchResult shared = service.SearchNumber("Station1", 2, "+49 89 555010");
            Assert.True(shared.MoreResultsFound);
            Assert.Equal("Jonas", shared.Contact.Firstname);

            // A number without a match yields no Contact element, which the proxy reads as null,
            // while MoreResultsFound stays false.
            SearchResult unknown = service.SearchNumber("Station1", 2, "+49 40 999999");
            Assert.False(unknown.MoreResultsFound);
            Assert.Null(unknown.Contact);
        }

        [Fact]
        public void DefaultCrmUrlNamesTheCall() {
            NumberService service = new NumberService();

            // Uri.EscapeDataString in the stub turns the space into %20 and the plus into %2B, and
            // it escapes the station id and the number the same way.
            Assert.Equal("http://localhost:4767/crm/main.aspx?stationId=Station%201&lineId=3&phoneNumber=%2B49%2030%201234567",
                service.DefaultCrmUrl("Station 1", 3, "+49 30 1234567"));
            // With a null line id the stub leaves the lineId parameter out entirely rather than
            // sending it empty.
            Assert.Equal("http://localhost:4767/crm/main.aspx?stationId=Station1&phoneNumber=0301234567",
                service.DefaultCrmUrl("Station1", null, "0301234567"));
        }

        [Fact]
        public async Task EventBasedCallsDeliverTheirResultThroughCompleted() {
            NumberService service = new NumberService();
            // The handlers are attached before the calls start, so a completion raised quickly
            // cannot be missed.
            Task<SearchNumberCompletedEventArgs> search = SearchNumberCompleted(service);
            TaskCompletionSource<DefaultCrmUrlCompletedEventArgs> crmUrl = new TaskCompletionSource<DefaultCrmUrlCompletedEventArgs>();
            service.DefaultCrmUrlCompleted += (sender, e) => crmUrl.TrySetResult(e);

            service.SearchNumberAsync("Station1", 1, "+49 171 2223334", "search");
            SearchNumberCompletedEventArgs searched = await Within(search);
            Assert.Equal("search", searched.UserState);
            Assert.Equal("Keller", searched.Result.Contact.Lastname);

            service.DefaultCrmUrlAsync("Station1", 1, "0301234567", "crmUrl");
            DefaultCrmUrlCompletedEventArgs answered = await Within(crmUrl.Task);
            Assert.Equal("crmUrl", answered.UserState);
            Assert.Equal("http://localhost:4767/crm/main.aspx?stationId=Station1&lineId=1&phoneNumber=0301234567", answered.Result);
        }

        [Fact]
        public void BeginAndEndSearchNumber() {
            NumberService service = new NumberService();

            // With no callback, the returned IAsyncResult is the only link between call and
            // result, and EndSearchNumber waits for the answer and hands back the parsed
            // SearchResult.
            IAsyncResult pending = service.BeginSearchNumber("Station1", 1, "+49 30 1234567", null, "begin");
            Assert.Equal("begin", pending.AsyncState);
            Assert.Equal("Anna", service.EndSearchNumber(pending).Contact.Firstname);
        }

        [Fact]
        public async Task CancelAsyncReportsTheCallCancelled() {
            NumberService service = new NumberService();
            Task<SearchNumberCompletedEventArgs> search = SearchNumberCompleted(service);

            service.SearchNumberAsync("Station1", 1, "+49 30 1234567", "cancelled");
            // Cancelling with the same user state as the pending call marks it cancelled, and
            // reading Result then throws InvalidOperationException, as AsyncCompletedEventArgs
            // does for cancelled operations.
            service.CancelAsync("cancelled");
            SearchNumberCompletedEventArgs searched = await Within(search);
            Assert.True(searched.Cancelled);
            Assert.Equal("cancelled", searched.UserState);
            Assert.Throws<InvalidOperationException>(() => searched.Result);
        }

        [Fact]
        public async Task ACallWhereNothingListensReportsItsError() {
            NumberService service = new NumberService();
            // Port 1 on localhost normally has no listener, so the connection is refused and the
            // error arrives as a WebException in the completed event, not as a thrown exception.
            service.Url = "http://localhost:1/InterfaceService.asmx";
            Task<SearchNumberCompletedEventArgs> search = SearchNumberCompleted(service);

            service.SearchNumberAsync("Station1", 1, "+49 30 1234567");
            SearchNumberCompletedEventArgs searched = await Within(search);
            Assert.False(searched.Cancelled);
            Assert.IsType<System.Net.WebException>(searched.Error);
            // Reading Result of a failed call rethrows the stored error wrapped in a
            // TargetInvocationException.
            Assert.IsType<System.Net.WebException>(Assert.Throws<TargetInvocationException>(() => searched.Result).InnerException);
        }

        static Task<SearchNumberCompletedEventArgs> SearchNumberCompleted(NumberService service) {
            TaskCompletionSource<SearchNumberCompletedEventArgs> completed = new TaskCompletionSource<SearchNumberCompletedEventArgs>();
            // TrySetResult rather than SetResult keeps a second raised event from throwing inside
            // the handler.
            service.SearchNumberCompleted += (sender, e) => completed.TrySetResult(e);
            return completed.Task;
        }

        static async Task<T> Within<T>(Task<T> task) {
            // If the ten-second delay finishes first, Assert.Same fails, so a completed event that
            // never fires fails the test instead of hanging it.
            Assert.Same(task, await Task.WhenAny(task, Task.Delay(10000)));
            return await task;
        }
    }
}
