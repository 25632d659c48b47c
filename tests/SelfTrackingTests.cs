/*
 * Checks self-tracking behaviour without a database. The tests cover states after MarkAsUnchanged
 * and edits, key guards, the tracking switch, the Deleted hook, and DataContract round trips.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using EzLabel;
using Xunit;

public class SelfTrackingTests
{
    [Fact]
    public void NewEntityIsTrackedAfterMarkAsUnchangedAndAnEditMakesItModified()
    {
        // A new record starts Added with tracking off, so its key can be set freely.
        var agent = new bus_agents();
        var id = Guid.NewGuid();
        agent.Agent_ID = id;
        Assert.Equal(id, agent.Agent_ID);
        Assert.Equal(ObjectState.Added, agent.ChangeTracker.State);
        Assert.False(agent.ChangeTracker.ChangeTrackingEnabled);

        // MarkAsUnchanged both sets Unchanged and turns tracking on, which is what lets the
        // following edit move the state.
        agent.MarkAsUnchanged();
        Assert.Equal(ObjectState.Unchanged, agent.ChangeTracker.State);
        Assert.True(agent.ChangeTracker.ChangeTrackingEnabled);

        var changed = new List<string>();
        ((INotifyPropertyChanged)agent).PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
        agent.Agent_Name = "Agent one";
        Assert.Equal(ObjectState.Modified, agent.ChangeTracker.State);
        // Only the edited member is reported, once.
        Assert.Equal(new[] { "Agent_Name" }, changed);
    }

    [Fact]
    public void AddedAndDeletedSurviveEdits()
    {
        var added = new aspnet_SchemaVersions { Feature = "common" };
        // With tracking on, an edit still leaves an Added record Added rather than Modified.
        added.ChangeTracker.ChangeTrackingEnabled = true;
        added.CompatibleSchemaVersion = "1";
        Assert.Equal(ObjectState.Added, added.ChangeTracker.State);

        var deleted = new bus_shipments_AUPost();
        deleted.MarkAsUnchanged();
        deleted.ChangeTracker.State = ObjectState.Deleted;
        // An edit on a Deleted record must not revive it as Modified.
        deleted.Hub = "SYD";
        Assert.Equal(ObjectState.Deleted, deleted.ChangeTracker.State);
    }

    [Fact]
    public void KeyOfTrackedEntityRefusesANewValueAndKeepsKeyAndState()
    {
        var id = Guid.NewGuid();
        var weight = new bus_shipments_weight { Weight_ID = id };
        weight.MarkAsUnchanged();

        // Reassigning the same key is allowed; only a different value is refused.
        weight.Weight_ID = id;
        Assert.Throws<InvalidOperationException>(() => weight.Weight_ID = Guid.NewGuid());
        Assert.Equal(id, weight.Weight_ID);
        // The refused write leaves both the key and the Unchanged state intact, because the setter
        // throws before assigning.
        Assert.Equal(ObjectState.Unchanged, weight.ChangeTracker.State);

        // An int key is guarded the same way as a Guid key.
        var tableKey = new bus_batch_shipments { Batch_ID = 1 };
        tableKey.MarkAsUnchanged();
        Assert.Throws<InvalidOperationException>(() => tableKey.Batch_ID = 2);
        Assert.Equal(1, tableKey.Batch_ID);
    }

    [Fact]
    public void StateDoesNotMoveWhileTrackingIsOff()
    {
        var account = new vw_bus_account();
        account.MarkAsUnchanged();
        account.ChangeTracker.ChangeTrackingEnabled = false;
        account.Acct_No = "A1";
        account.ChangeTracker.State = ObjectState.Deleted;
        // With tracking off, neither the property edit nor the explicit State write moves the
        // state.
        Assert.Equal(ObjectState.Unchanged, account.ChangeTracker.State);
    }

    [Fact]
    public void MoveToDeletedRaisesObjectStateChangingAndClearsNavigationProperties()
    {
        var country = new ClearingCountry();
        country.MarkAsUnchanged();
        var states = new List<ObjectState>();
        country.ChangeTracker.ObjectStateChanging += (sender, e) => states.Add(e.NewState);

        // A move to Modified raises the event but does not run the clearing hook.
        country.ChangeTracker.State = ObjectState.Modified;
        Assert.False(country.Cleared);
        country.ChangeTracker.State = ObjectState.Deleted;
        Assert.True(country.Cleared);
        // The event reports each move in order, both the one to Modified and the one to Deleted.
        Assert.Equal(new[] { ObjectState.Modified, ObjectState.Deleted }, states);
        Assert.Equal(ObjectState.Deleted, country.ChangeTracker.State);
    }

    /// <summary>
    /// Overrides the hook only to record that the move to Deleted called it.
    /// </summary>
    private class ClearingCountry : Core_Country
    {
        public bool Cleared;

        protected override void ClearNavigationProperties()
        {
            Cleared = true;
        }
    }

    [Fact]
    public void DataContractRoundTripKeepsValuesAndStateAndTurnsTrackingOn()
    {
        var id = Guid.NewGuid();
        var shipment = new vw_bus_shipments_DHL
        {
            Shipment_ID = id,
            Reference_No = "R1",
            Total_Weight = 12.5m,
            Shipment_Date = new DateTime(2026, 12, 1),
            Status = "OPEN"
        };
        // Marking the record Unchanged first lets the round trip show that the state is carried
        // through.
        shipment.MarkAsUnchanged();

        var copy = RoundTrip(shipment);
        Assert.Equal(id, copy.Shipment_ID);
        Assert.Equal("R1", copy.Reference_No);
        Assert.Equal(12.5m, copy.Total_Weight);
        Assert.Equal(new DateTime(2026, 12, 1), copy.Shipment_Date);
        Assert.Equal("OPEN", copy.Status);
        Assert.Equal(ObjectState.Unchanged, copy.ChangeTracker.State);
        Assert.True(copy.ChangeTracker.ChangeTrackingEnabled);

        // Never marked Unchanged, so it is still Added with tracking off before serialization;
        // after the round trip, tracking is on.
        var added = RoundTrip(new aspnet_Users { UserId = id });
        Assert.Equal(id, added.UserId);
        Assert.Equal(ObjectState.Added, added.ChangeTracker.State);
        Assert.True(added.ChangeTracker.ChangeTrackingEnabled);
        // With tracking on and the state Added, a key change is still allowed, so this line must
        // not throw.
        added.UserId = Guid.NewGuid();
    }

    private static T RoundTrip<T>(T entity)
    {
        var serializer = new DataContractSerializer(typeof(T));
        using (var stream = new MemoryStream())
        {
            serializer.WriteObject(stream, entity);
            // Rewinding is needed because WriteObject leaves the stream at its end, where
            // ReadObject would find nothing.
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }
    }
}
