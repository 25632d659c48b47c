using System;
using System.Data.Entity;
using System.Linq;
using EzLabel;

// Adds the agent given as arguments (code, name), if any, then lists every agent with the state
// its change tracker reports.
public static class Program
{
    public static void Main(string[] args)
    {
        DbConfiguration.SetConfiguration(new SqlServerStandIn());
        using (var context = new EzLabelEntities())
        {
            if (!context.DatabaseExists())
            {
                context.CreateDatabase();
            }
            if (args.Length >= 2)
            {
                context.bus_agents.AddObject(new bus_agents { Agent_ID = Guid.NewGuid(), Agent_Code = args[0], Agent_Name = args[1] });
                context.SaveChanges();
            }
            foreach (var agent in context.bus_agents.OrderBy(a => a.Agent_Code).ToList())
            {
                Console.WriteLine(agent.Agent_Code + "\t" + agent.Agent_Name + "\t" + agent.ChangeTracker.State);
            }
        }
    }
}
