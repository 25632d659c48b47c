/*
 * Runs EzLabelEntities against a database file created by TestDatabase.Create, checking that rows
 * written through one context are read back through a fresh one. Several assertions call Single()
 * or expect every set to be empty, so each test depends on starting from an empty database. The
 * tests cover insert, update to null, delete, all entity sets, a context built over an
 * EntityConnection, and the parameterless constructor.
 */
using System;
using System.Collections;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Linq;
using EzLabel;
using Xunit;

public class EzLabelEntitiesTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets its own call to Create.
    /// </summary>
    private readonly string _connectionString = TestDatabase.Create("EzLabelEntitiesTests.db");

    [Fact]
    public void SavedRowsComeBackUnchangedThroughANewContext()
    {
        var id = Guid.NewGuid();
        using (var context = new EzLabelEntities(_connectionString))
        {
            // The apostrophe in the name checks that a value holding a quote is stored and matched
            // by the query intact.
            context.bus_agents.AddObject(new bus_agents { Agent_ID = id, Agent_Code = "AG1", Agent_Name = "N'Djamena depot" });
            context.SaveChanges();
        }
        using (var context = new EzLabelEntities(_connectionString))
        {
            var agent = context.bus_agents.Single(a => a.Agent_Name == "N'Djamena depot");
            Assert.Equal(id, agent.Agent_ID);
            Assert.Equal(ObjectState.Unchanged, agent.ChangeTracker.State);
            // Records read by a context come back Unchanged with tracking off, unlike deserialized
            // ones.
            Assert.False(agent.ChangeTracker.ChangeTrackingEnabled);
        }
        using (var context = new EzLabelEntities(_connectionString))
        {
            context.bus_agents.MergeOption = MergeOption.NoTracking;
            // Single() relies on the one row written above; a NoTracking query also yields
            // Unchanged records.
            Assert.Equal(ObjectState.Unchanged, context.bus_agents.Single().ChangeTracker.State);
        }
    }

    [Fact]
    public void EveryEntitySetAnswersAQuery()
    {
        using (var context = new EzLabelEntities(_connectionString))
        {
            var sets = typeof(EzLabelEntities).GetProperties().Where(p => p.PropertyType.Name == "ObjectSet`1").ToList();
            // The count pins the number of ObjectSet properties, so adding or removing an entity
            // set fails here.
            Assert.Equal(107, sets.Count);
            foreach (var set in sets)
            {
                // Enumerating each set runs a real query, so a broken mapping for any set throws
                // here.
                Assert.Empty((IEnumerable)set.GetValue(context));
            }
        }
    }

    [Fact]
    public void SaveAddsChangesAndDeletesRows()
    {
        var id = Guid.NewGuid();
        var date = new DateTime(2026, 12, 13, 10, 30, 0);
        using (var context = new EzLabelEntities(_connectionString))
        {
            context.vw_bus_shipments_DHL.AddObject(new vw_bus_shipments_DHL
            {
                Shipment_ID = id, Reference_No = "R1", Shipment_Date = date, Total_Weight = 12.75m, Total_Pieces = 3, Status = "OPEN"
            });
            // The second row sets only key and reference, leaving the nullable columns null.
            context.vw_bus_shipments_DHL.AddObject(new vw_bus_shipments_DHL { Shipment_ID = Guid.NewGuid(), Reference_No = "R2" });
            context.SaveChanges();
        }
        using (var context = new EzLabelEntities(_connectionString))
        {
            var shipment = context.vw_bus_shipments_DHL.First(s => s.Shipment_ID == id);
            Assert.Equal(date, shipment.Shipment_Date);
            Assert.Equal(12.75m, shipment.Total_Weight);
            Assert.Equal(3, shipment.Total_Pieces);
            shipment.Status = "CLOSED";
            // Assigning null to the nullable weight must be saved as NULL, as checked below.
            shipment.Total_Weight = null;
            context.vw_bus_shipments_DHL.DeleteObject(context.vw_bus_shipments_DHL.Single(s => s.Reference_No == "R2"));
            context.SaveChanges();
        }
        using (var context = new EzLabelEntities(_connectionString))
        {
            // Single() proves the delete took effect: only the first shipment remains.
            var shipment = context.vw_bus_shipments_DHL.Single();
            Assert.Equal(id, shipment.Shipment_ID);
            Assert.Equal("CLOSED", shipment.Status);
            Assert.Null(shipment.Total_Weight);
        }
    }

    [Fact]
    public void ContextFromAnEntityConnectionReachesTheSameData()
    {
        using (var context = new EzLabelEntities(_connectionString))
        {
            context.bus_tag.AddObject(new bus_tag { Tag_Code = "FRAGILE" });
            context.SaveChanges();
        }
        // The EntityConnection is built from the same string, so this context must see the row
        // saved above; the context is disposed before the connection.
        using (var connection = new EntityConnection(_connectionString))
        using (var context = new EzLabelEntities(connection))
        {
            Assert.Equal("FRAGILE", context.bus_tag.Single().Tag_Code);
        }
    }
}

public class NamedConnectionTests
{
    [Fact]
    public void ParameterlessContextOpensTheConfiguredDatabase()
    {
        var id = Guid.NewGuid();
        // The row is written through an explicit connection string; the parameterless context must
        // then find it, so its configured connection has to reach the same file.
        using (var context = new EzLabelEntities(TestDatabase.Create("NamedConnectionTests.db")))
        {
            context.Core_Page.AddObject(new Core_Page { PageId = id });
            context.SaveChanges();
        }
        using (var context = new EzLabelEntities())
        {
            Assert.Equal(id, context.Core_Page.Single().PageId);
        }
    }
}
