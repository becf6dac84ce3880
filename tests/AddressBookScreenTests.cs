/*
 * Plays the iOS side of the address book screens. Each test reads the id of the controller's
 * delegate object with StandIn.Get, invokes a handler registered on it by name with an argument
 * dictionary, and checks what the C# handler or event received. Its serialized answer is checked
 * too. Ids that C# never made, like "ABRecord#ada", arrive as new ABRecord wrappers, while ids of
 * existing wrappers come back as the same instances.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native.AddressBook;
using TELREVIK.iOS.Native.AddressBookUI;
using TELREVIK.iOS.Native.Internals;
using Xunit;

public class AddressBookScreenTests
{
    [Fact]
    public void ThePeoplePickerAsksAboutTheChosenPersonAndPropertyAndTellsOfCancel()
    {
        var picker = new ABPeoplePickerNavigationController();
        ABRecord chosen = null;
        // The handler answers p == picker, so a true answer proves that the picker's id came back
        // as this very instance.
        picker.shouldContinueAfterSelectingPersonHandler = (p, person) => { chosen = person; return p == picker; };
        var picked = new List<int>();
        picker.shouldContinueAfterSelectingPersonWithPropertyAndIdentifierHandler = (p, person, property, identifier) => {
            picked.Add(property);
            picked.Add(identifier);
            return false;
        };
        object cancelled = null;
        picker.DidCancel += (s, e) => cancelled = s;
        var pickerDelegate = StandIn.Get(picker.Uuid, "peoplePickerDelegate");

        var answer = StandIn.InvokeHandler(pickerDelegate, "_peoplePickerNavigationController_shouldContinueAfterSelectingPerson__handler",
            new Dictionary<string, object> { { "peoplePicker", picker.Uuid }, { "person", "ABRecord#ada" } });
        // No wrapper existed for this id, so one of the declared parameter type is built around
        // it.
        Assert.IsType<ABRecord>(chosen);
        Assert.Equal("ABRecord#ada", chosen.Uuid);
        // The answer comes back serialized, and _Serializer._Deserialize turns it back into the
        // bool the handler returned.
        Assert.Equal(true, _Serializer._Deserialize(answer));

        answer = StandIn.InvokeHandler(pickerDelegate, "_peoplePickerNavigationController_shouldContinueAfterSelectingPerson_property_identifier__handler",
            new Dictionary<string, object> { { "peoplePicker", picker.Uuid }, { "person", "ABRecord#ada" }, { "property", 4 }, { "identifier", 7 } });
        // Property and identifier reach the handler as ints, in that order.
        Assert.Equal(new[] { 4, 7 }, picked);
        Assert.Equal(false, _Serializer._Deserialize(answer));

        StandIn.InvokeHandler(pickerDelegate, "_peoplePickerNavigationControllerDidCancel__handler",
            new Dictionary<string, object> { { "peoplePicker", picker.Uuid } });
        // The event's sender is the same picker instance, not a fresh wrapper of its id.
        Assert.Same(picker, cancelled);
    }

    [Fact]
    public void ThePersonViewAsksWhetherToPerformTheDefaultAction()
    {
        var viewer = new ABPersonViewController();
        // Building the wrapper from an id registers it in the object cache, so the delegate call
        // below hands back this same person.
        var person = new ABRecord(_IosBaseClass._newHelper, "ABRecord#grace");
        viewer.displayedPerson = person;
        Assert.Same(person, viewer.displayedPerson);
        var asked = new List<object>();
        viewer.shouldPerformDefaultActionForPersonHandler = (v, p, property, identifier) => {
            asked.AddRange(new object[] { v, p, property, identifier });
            return true;
        };
        var answer = StandIn.InvokeHandler(StandIn.Get(viewer.Uuid, "personViewDelegate"),
            "_personViewController_shouldPerformDefaultActionForPerson_property_identifier__handler",
            new Dictionary<string, object> { { "personViewController", viewer.Uuid }, { "person", person.Uuid }, { "property", 3 }, { "identifier", 1 } });
        // All four arguments arrive in order: both wrappers as the existing instances and both
        // numbers as ints.
        Assert.Equal(new object[] { viewer, person, 3, 1 }, asked);
        Assert.Equal(true, _Serializer._Deserialize(answer));
    }

    [Fact]
    public void TheUnknownPersonViewTellsWhoItResolvedToAndAsksAboutTheDefaultAction()
    {
        var card = new ABUnknownPersonViewController();
        card.alternateName = "Unknown caller";
        card.allowsAddingToAddressBook = true;
        Assert.Equal("Unknown caller", card.alternateName);
        Assert.True(card.allowsAddingToAddressBook);
        object sender = null;
        ABRecord resolved = null;
        card.DidResolveToPerson += (s, e) => { sender = s; resolved = e.person; };
        // The handler answers true only for this card with property 3, which is what the call
        // below sends.
        card.shouldPerformDefaultActionForPersonHandler = (c, p, property, identifier) => c == card && property == 3;
        var cardDelegate = StandIn.Get(card.Uuid, "unknownPersonViewDelegate");

        StandIn.InvokeHandler(cardDelegate, "_unknownPersonViewController_didResolveToPerson__handler",
            new Dictionary<string, object> { { "unknownCardViewController", card.Uuid }, { "person", "ABRecord#linus" } });
        Assert.Same(card, sender);
        // The resolved person is a new ABRecord built from the id sent in.
        Assert.Equal("ABRecord#linus", resolved.Uuid);

        var answer = StandIn.InvokeHandler(cardDelegate, "_unknownPersonViewController_shouldPerformDefaultActionForPerson_property_identifier__handler",
            new Dictionary<string, object> { { "personViewController", card.Uuid }, { "person", resolved.Uuid }, { "property", 3 }, { "identifier", 0 } });
        Assert.Equal(true, _Serializer._Deserialize(answer));
    }
}
