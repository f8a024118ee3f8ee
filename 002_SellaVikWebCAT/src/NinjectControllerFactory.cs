/*
 * Builds MVC controllers through a Ninject kernel, so that controllers whose constructors take
 * repository interfaces receive concrete repository instances. The constructor creates the kernel
 * and registers the interface-to-repository mappings before the factory serves any request.
 * GetControllerInstance then asks that kernel for each controller type MVC resolves from the
 * route. The kernel is the only state, and it is shared by every controller this factory creates.
 */
using System;
using System.Web.Mvc;
using System.Web.Routing;
using SellaVik.Web.CAT.Model.Interfaces;
using SellaVik.Web.CAT.Model.Repositories;
using Ninject;

namespace SellaVik.Web.CAT
{
    public class NinjectControllerFactory : DefaultControllerFactory
    {
        /// <summary>
        /// Holds the bindings. It is created once per factory instance, so its mappings apply to
        /// every controller resolved later.
        /// </summary>
        private IKernel ninjectKernel;

        public NinjectControllerFactory()
        {
            this.ninjectKernel = new StandardKernel();
            // Bindings must exist before the first Get call, otherwise Ninject cannot resolve
            // interface-typed constructor parameters of controllers.
            AddBindings();
        }
        protected override System.Web.Mvc.IController GetControllerInstance(RequestContext requestContext, Type controllerType)
        {
           
            // MVC passes a null type when no controller matches the requested name; then nothing
            // is resolved and null is returned.
            if (controllerType!=null)
                return (IController)ninjectKernel.Get(controllerType);
            return null;
        }
        private void AddBindings()
        {
            // These bindings use Ninject's default transient scope, so a new repository is created
            // each time one is injected.
            ninjectKernel.Bind<IApplicants>().To<ApplicantsRepository>();
            ninjectKernel.Bind<IRecipients>().To<RecipientsRepository>();
            ninjectKernel.Bind<IRecords>().To<RecordsRepository>();
            ninjectKernel.Bind<IRequests>().To<RequestsRepository>();
            ninjectKernel.Bind<IInterventions>().To<InterventionsRepository>();
            ninjectKernel.Bind<IAddresses>().To<AddressesRepository>();
            ninjectKernel.Bind<IRequestDemand>().To<RequestDemandRepository>();
            ninjectKernel.Bind<IDemandTypes>().To<DemandTypesRepository>();
            ninjectKernel.Bind<IDependenceGradeTypes>().To<DependenceGradeTypesRepository>();
            ninjectKernel.Bind<IDisabilityTypes>().To<DisabilityTypesRepository>();
            ninjectKernel.Bind<IEntityTypes>().To<EntityTypesRepository>();
            ninjectKernel.Bind<IRequestFunctionalLimitations>().To<RequestFunctionalLimitationsRepository>();
            ninjectKernel.Bind<IRecipientFunctionalLimitations>().To<RecipientFunctionalLimitationsRepository>();
            ninjectKernel.Bind<IFunctionalLimitationsTypes>().To<FunctionalLimitationsTypesRepository>();
            ninjectKernel.Bind<IJobTypes>().To<JobTypesRepository>();
            ninjectKernel.Bind<ISourceType>().To<SourceTypeRepository>();
            ninjectKernel.Bind<ITechnicians>().To<TechnicianRepository>();
            ninjectKernel.Bind<IRequestDisabilities>().To<RequestDisabilitiesRepository>();
            ninjectKernel.Bind<IRecipientDisabilities>().To<RecipientDisabilitiesRepository>();
            ninjectKernel.Bind<ISexTypes>().To<SexTypesRepository>();
            ninjectKernel.Bind<IApplicantTypes>().To<ApplicantTypesRepository>();
            ninjectKernel.Bind<IRecipientTypes>().To<RecipientTypesRepository>();
            ninjectKernel.Bind<IRecipientRelations>().To<RecipientRelationsRepository>();
            ninjectKernel.Bind<IUsers>().To<UsersRepository>();
            ninjectKernel.Bind<IRoles>().To<RolesRepository>();
            ninjectKernel.Bind<IInterventionDemand>().To<InterventionDemandRepository>();
            ninjectKernel.Bind<IStatistics>().To<StatisticsRepository>();
        }

    }
}
