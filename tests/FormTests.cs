/*
 * Fills in the demo's forms from the Meer list and reads back what the app sent to the CMS
 * replacement. SentForms decodes every AddContentItem request into CustomForm objects, and Value
 * picks an answer by element id. Each test finds its own form by a unique name and checks the
 * answers as they arrived. Alerts are read from Screen.Pending and answered with Screen.Answer.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Velrivel.AppLogic.Objects;
using Velrivel.Core.PCL.Serializer;
using Velrivel.Screen;
using Velrivel.Views;
using Velrivel.Views.Base;
using Velrivel.Views.Models.Generic;
using Velrivel.Views.Pages.Generic;

namespace VelrivelTests
{
    public class FormTests
    {
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        public FormTests()
        {
            Phone.NewPastOnboarding();
        }

        static void Open(string name)
        {
            // Every form test starts on the unchanged config.
            Phone.StartWithConfig(c => c);
            Phone.OpenFromMore(name);
        }

        /// <summary>The forms the CMS replacement received, as the app sent them.</summary>
        static CustomForm[] SentForms() => Phone.Received("AddContentItem")
            .Select(r => XDocument.Parse(r).Descendants().First(e => e.Name.LocalName == "ContentObject").Value)
            .Select(ObjectSerializer.Decompress).Where(x => x.Contains("<CustomForm"))
            .Select(x => new ObjectSerializer().DeserializeObjectNoDecompress<CustomForm>(x)).ToArray();

        /// <summary>Waits for the form's confirmation and closes it.</summary>
        static void Sent()
        {
            Assert.True(Screen.WaitFor(() => Screen.Pending == "Het formulier is verstuurd.", Timeout), Screen.Render());
            Screen.Answer("OK");
        }

        /// <summary>Opens the demo's contact form and fills in its required fields; the name is new each time.</summary>
        static string OpenTheContactFormWithItsRequiredFields()
        {
            Open("Contactformulier");
            Phone.WaitToSee("entry \"Naam\"");
            // A fresh GUID makes the name unique, so Single finds this test's form among any
            // others the CMS replacement has received.
            string name = "Jan " + Guid.NewGuid().ToString("N");
            Screen.Type("entry \"Naam\"", name);
            Screen.Type("entry \"E-mailadres\"", "jan@velrivel.example");
            return name;
        }

        /// <summary>
        /// Single throws when the form has no element with this id or more than one.
        /// </summary>
        static string Value(CustomForm form, string id) => form.Elements.Single(e => e.Id == id).InputValue;

        [Fact]
        public void AFilledInFormIsSentWithItsAnswersAndConfirmed()
        {
            string name = OpenTheContactFormWithItsRequiredFields();
            // The date is typed as year-month-day and is sent as day-month-year, as the assertion
            // below expects.
            Screen.Type("date", "2027-01-15");
            Screen.Type("picker \"Onderwerp\"", "Klacht");
            // Turning the switch on sends its value as the text "True".
            Screen.Tap("switch");
            Screen.Tap("button \"Versturen\"");

            Sent();
            var form = SentForms().Single(f => Value(f, "naam") == name);
            Assert.Equal(("jan@velrivel.example", "15-01-2027", "Klacht", "True"), (Value(form, "email"), Value(form, "datum"), Value(form, "onderwerp"), Value(form, "terugbellen")));
        }

        [Fact]
        public void ARequiredFieldLeftEmptyStopsTheForm()
        {
            Open("Contactformulier");
            Phone.WaitToSee("entry \"Naam\"");
            // The number of received forms before the attempt; it must be unchanged afterwards,
            // proving nothing was sent.
            int sent = Phone.Received("AddContentItem").Length;
            // Only the name is given, so the required e-mail field stays empty.
            Screen.Type("entry \"Naam\"", "Jan");
            Screen.Tap("button \"Versturen\"");

            Assert.True(Screen.WaitFor(() => Screen.Pending == "Vul alle verplichte velden in.", Timeout), Screen.Render());
            Screen.Answer("OK");
            // The form stays open after the warning.
            Assert.IsType<FormPage>(Screen.Current);
            Assert.Equal(sent, Phone.Received("AddContentItem").Length);
        }

        [Fact]
        public void ASignatureIsSentAsAnImageAndKeepsTheDate()
        {
            string name = OpenTheContactFormWithItsRequiredFields();
            Screen.Type("date", "2027-02-15");
            // The signature pad is a separate page. Saving it returns to the same FormPage, where
            // the date typed before must still show.
            Screen.Tap("button \"Handtekening\"");
            Phone.WaitToSee("signature pad");
            // The pad takes a stroke as space-separated x,y points.
            Screen.Type("signature pad", "10,10 100,60 200,20");
            Screen.Tap("button \"Opslaan\"");
            Phone.WaitFor<FormPage>();
            Phone.WaitToSee("date 2027-02-15");
            Screen.Tap("button \"Versturen\"");

            Sent();
            var form = SentForms().Single(f => Value(f, "naam") == name);
            Assert.Equal("15-02-2027", Value(form, "datum"));
            byte[] signature = form.Elements.Single(e => e.Id == "handtekening").Data;
            // The signature arrives as image bytes, checked by the PNG file signature in its first
            // four bytes.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, signature.Take(4));
        }

        [Fact]
        public void AMultiSectionFormIsFilledInPartByPartAndSentFromItsOverview()
        {
            Open("Aanmelden");
            Phone.WaitToSee("Uw gegevens");
            string name = "Piet " + Guid.NewGuid().ToString("N");
            Screen.Type("entry \"Naam\"", name);
            // Each Volgende moves on to the next part. After the last part, the overview lists the
            // answers with no entry fields left.
            Screen.Tap("button \"Volgende\"");
            Phone.WaitToSee("picker \"Activiteit\"");
            Screen.Type("picker \"Activiteit\"", "Fitness");
            Screen.Tap("button \"Volgende\"");
            Phone.WaitToSee(name);
            Assert.DoesNotContain("entry", Screen.Render());
            Screen.Tap("button \"Versturen\"");

            Sent();
            Assert.Equal("Fitness", Value(SentForms().Single(f => Value(f, "naam") == name), "activiteit"));
        }

        /// <summary>
        /// Nothing opens the sign-up form of an item with a subscription (SubscriptionPage); it is opened
        /// on the members' news for its meeting, as a page opens its next page with its section.
        /// </summary>
        [Fact]
        public void ASignUpForAnItemIsSentWithTheNumberOfPersons()
        {
            Open("Ledennieuws");
            // The members' news asks for a login first.
            LoginTests.LogIn("lid@velrivel.example", "welkom01");
            Phone.WaitToSee("item: Ledenvergadering");
            // The list's model supplies the section and the first item, which the sign-up page is
            // built from.
            var news = (ContentItemsModel)Screen.Current.BindingContext;
            Screen.Invoke(() => Screen.Current.Navigation.PushAsync(new SubscriptionPage(news.Section, new SubscriptionModel(news.Items[0], news.Section))));
            Phone.WaitToSee("entry \"Aantal personen\"");
            Screen.Type("entry \"Telefoonnummer\"", "0612345678");
            Screen.Type("entry \"Aantal personen\"", "2");
            Screen.Tap("button \"Inschrijven\"");

            Assert.True(Screen.WaitFor(() => Screen.Pending == "Gelukt\nJe aanmelding is verzonden", Timeout), Screen.Render());
            Screen.Answer("Ok");
            // The subscription request must carry the number of persons, the item's subscription
            // id and the phone number as XML elements.
            Assert.Contains(Phone.Received("SubscribeForContent"), r => r.Contains(">2</Amount>") && r.Contains(">7001</ContentSubscriptionId>") && r.Contains(">0612345678</PhoneNumber>"));
        }
    }
}
