// Stand-in for MiniProfiler for System.Web (namespace StackExchange.Profiling; not served by any package
// registry here): the members MiniProfilerPackage and MiniProfilerStartupModule call. A profiler lives in
// the request's HttpContext.Items from Start to Stop; the action filter and the view engine add timed
// steps, and Stop writes the request's timings to System.Diagnostics.Trace.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Web;
using System.Web.Mvc;

namespace StackExchange.Profiling
{
    public enum ProfileLevel
    {
        Info,
        Verbose
    }

    public interface ISqlFormatter
    {
    }

    public class MiniProfiler
    {
        private const string ItemKey = "StackExchange.Profiling.MiniProfiler";
        private readonly Stopwatch watch = Stopwatch.StartNew();
        private readonly List<string> steps = new List<string>();

        public static class Settings
        {
            public static ISqlFormatter SqlFormatter { get; set; }
        }

        public string Name { get; private set; }

        public static MiniProfiler Current
        {
            get { return HttpContext.Current == null ? null : HttpContext.Current.Items[ItemKey] as MiniProfiler; }
        }

        /// <summary>
        /// The level argument is ignored here, whereas MiniProfiler uses it to decide which steps
        /// are recorded.
        /// </summary>
        public static MiniProfiler Start(ProfileLevel level)
        {
            if (HttpContext.Current == null)
                return null;
            var profiler = new MiniProfiler { Name = HttpContext.Current.Request.Url.PathAndQuery };
            HttpContext.Current.Items[ItemKey] = profiler;
            return profiler;
        }

        /// <summary>
        /// MiniProfiler keeps the results for its in-page display, but this stub only writes one
        /// summary line to Trace and keeps nothing.
        /// </summary>
        public static void Stop()
        {
            MiniProfiler profiler = Current;
            if (profiler == null)
                return;
            HttpContext.Current.Items.Remove(ItemKey);
            profiler.watch.Stop();
            var report = new StringBuilder();
            report.AppendFormat("MiniProfiler {0} {1:0.0} ms", profiler.Name, profiler.watch.Elapsed.TotalMilliseconds);
            foreach (string step in profiler.steps)
                report.Append("; ").Append(step);
            Trace.WriteLine(report.ToString());
        }

        public static IDisposable StepStatic(string name)
        {
            MiniProfiler profiler = Current;
            return profiler == null ? null : new Timing(profiler, name);
        }

        private class Timing : IDisposable
        {
            private readonly MiniProfiler profiler;
            private readonly string name;
            private readonly Stopwatch watch = Stopwatch.StartNew();

            public Timing(MiniProfiler profiler, string name)
            {
                this.profiler = profiler;
                this.name = name;
            }

            public void Dispose()
            {
                watch.Stop();
                profiler.steps.Add(string.Format("{0} {1:0.0} ms", name, watch.Elapsed.TotalMilliseconds));
            }
        }
    }
}

namespace StackExchange.Profiling.SqlFormatters
{
    /// <summary>
    /// Empty here: MiniProfiler's SqlServerFormatter formats profiled SQL commands, but this stub
    /// formats nothing.
    /// </summary>
    public class SqlServerFormatter : ISqlFormatter
    {
    }
}

namespace StackExchange.Profiling.MVCHelpers
{
    public class ProfilingActionFilter : ActionFilterAttribute
    {
        private const string StepKey = "StackExchange.Profiling.ActionStep";

        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            filterContext.HttpContext.Items[StepKey] = MiniProfiler.StepStatic("Controller: "
                + filterContext.ActionDescriptor.ControllerDescriptor.ControllerName + "."
                + filterContext.ActionDescriptor.ActionName);
        }

        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            var step = filterContext.HttpContext.Items[StepKey] as IDisposable;
            if (step != null)
                step.Dispose();
            filterContext.HttpContext.Items.Remove(StepKey);
        }
    }

    public class ProfilingViewEngine : IViewEngine
    {
        private readonly IViewEngine wrapped;

        public ProfilingViewEngine(IViewEngine wrapped)
        {
            this.wrapped = wrapped;
        }

        public ViewEngineResult FindPartialView(ControllerContext controllerContext, string partialViewName, bool useCache)
        {
            return Wrap(wrapped.FindPartialView(controllerContext, partialViewName, useCache), partialViewName);
        }

        public ViewEngineResult FindView(ControllerContext controllerContext, string viewName, string masterName, bool useCache)
        {
            return Wrap(wrapped.FindView(controllerContext, viewName, masterName, useCache), viewName);
        }

        public void ReleaseView(ControllerContext controllerContext, IView view)
        {
            var profiled = view as ProfilingView;
            wrapped.ReleaseView(controllerContext, profiled != null ? profiled.Inner : view);
        }

        private ViewEngineResult Wrap(ViewEngineResult result, string name)
        {
            if (result.View == null)
                return result;
            return new ViewEngineResult(new ProfilingView(result.View, name), this);
        }

        private class ProfilingView : IView
        {
            public readonly IView Inner;
            private readonly string name;

            public ProfilingView(IView inner, string name)
            {
                Inner = inner;
                this.name = name;
            }

            public void Render(ViewContext viewContext, System.IO.TextWriter writer)
            {
                using (MiniProfiler.StepStatic("Render: " + name))
                    Inner.Render(viewContext, writer);
            }
        }
    }
}
