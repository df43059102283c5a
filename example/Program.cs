// The library's example: looks up the contact for the phone number given as the argument,
// then asks for the CRM address of the call.
using System;
using eConnexWebService;

namespace Example {
    static class Program {

        static void Main(string[] args) {
            string phoneNumber = args.Length > 0 ? args[0] : "";
            NumberService service = new NumberService();
            SearchResult result = service.SearchNumber("Station1", 1, phoneNumber);
            SearchResultContact contact = result.Contact;
            if (contact == null) {
                Console.WriteLine("No contact found for " + phoneNumber);
            }
            else {
                Console.WriteLine(contact.Firstname + " " + contact.Lastname);
                Console.WriteLine("Phone:  " + contact.PhoneNumber);
                Console.WriteLine("Mobile: " + contact.MobilePhone);
                Console.WriteLine("CRM:    " + contact.CrmLinkUri);
            }
            Console.WriteLine("Default CRM address: " + service.DefaultCrmUrl("Station1", 1, phoneNumber));
        }
    }
}
