/*
 * Hooks MiniProfiler into the MVC app in two phases: PreStart sets SQL Server query formatting,
 * registers the startup module and adds a global profiling action filter, and PostStart wraps each
 * registered view engine.
 */
using StackExchange.Profiling.MVCHelpers;
using System.Linq;

namespace SellaVik.Web.CAT.App_Start
{
    public static class MiniProfilerPackage
    {
        public static void PreStart()
        {
            StackExchange.Profiling.MiniProfiler.Settings.SqlFormatter = new StackExchange.Profiling.SqlFormatters.SqlServerFormatter();

            Microsoft.Web.Infrastructure.DynamicModuleHelper.DynamicModuleUtility.RegisterModule(typeof(MiniProfilerStartupModule));

            System.Web.Mvc.GlobalFilters.Filters.Add(new ProfilingActionFilter());
        }

        public static void PostStart()
        {
            // The engines are copied first because the collection is cleared before the wrapped
            // engines go back in, in the same order.
            var copy = System.Web.Mvc.ViewEngines.Engines.ToList();
            System.Web.Mvc.ViewEngines.Engines.Clear();
            foreach (var item in copy)
            {
                System.Web.Mvc.ViewEngines.Engines.Add(new ProfilingViewEngine(item));
            }
        }
    }
}
