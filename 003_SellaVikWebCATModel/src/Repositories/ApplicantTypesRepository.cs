/*
 * Reads and writes applicant type rows through the CAT_DBEntities context passed to the
 * constructor, which this repository then owns and disposes. Adds stamp the current WebSecurity
 * user as both author and editor. Updates re-stamp only the editor and the Modified time. Deletes
 * just set the Deleted flag, so rows never leave the table. Every write calls SaveChanges at once
 * on that context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SellaVik.Web.CAT.Model.Interfaces;
using System.Web.Security;
using WebMatrix.WebData;

namespace SellaVik.Web.CAT.Model.Repositories
{
    public class ApplicantTypesRepository : IApplicantTypes, IDisposable
    {
        private CAT_DBEntities context;
        private bool disposed = false;

        public ApplicantTypesRepository(CAT_DBEntities context)
        {
            this.context = context;
        }

        /// <summary>
        ///    ApplicantTypesRepository.GetAllItems()
        /// </summary>
        public IEnumerable<ApplicantTypes> GetAllItems()
        {
            // Returns the entity set itself, so the query is deferred and includes rows flagged
            // Deleted. It must be enumerated before this repository disposes the context.
            return context.ApplicantTypes;
        }

        /// <summary>
        ///    ApplicantTypesRepository.AddApplicantType()
        /// </summary>
        public Guid AddApplicantType(string ApplicantType)
        {
            ApplicantTypes applicanttype = new ApplicantTypes();
            applicanttype.ApplicantTypeName = ApplicantType;
            applicanttype.Author = WebSecurity.CurrentUserId;
            applicanttype.Editor = WebSecurity.CurrentUserId;
            applicanttype.Deleted = false;
            applicanttype.Created = DateTime.Now;
            applicanttype.Modified = DateTime.Now;
            //esta linea es necesaria si el pk es un id de tipo guid ya que en la tabla no esta claramente marcado
            applicanttype.ApplicantTypeId = Guid.NewGuid();
            context.ApplicantTypes.AddObject(applicanttype);
            context.SaveChanges();

            // The id returned is the Guid generated just above, so the caller gets it without
            // another query.
            Guid applicanttypeID = applicanttype.ApplicantTypeId;
            return applicanttypeID;

        }

        /// <summary>
        ///    ApplicantTypesRepository.UpdateApplicantType()
        /// </summary>
        public void UpdateApplicantType(Guid TypeId,string TypeName)
        {
            // Looks the row up by id and changes only the name, Editor and Modified, so Author and
            // Created keep their first saved values.
            var updateapplicanttype = context.ApplicantTypes.FirstOrDefault(j => j.ApplicantTypeId == TypeId);
            updateapplicanttype.ApplicantTypeName = TypeName;
            updateapplicanttype.Editor = WebSecurity.CurrentUserId;
            updateapplicanttype.Modified = DateTime.Now; 
            context.SaveChanges();
        }

        /// <summary>
        ///    ApplicantTypesRepository.DeleteApplicantType()
        /// </summary>
        public void DeleteApplicantType(Guid TypeId)
        {
            var deleteapplicanttype = context.ApplicantTypes.FirstOrDefault(j => j.ApplicantTypeId == TypeId);
            // Soft delete: the row stays, and GetAllItems still returns it.
            deleteapplicanttype.Deleted = true;
            context.SaveChanges();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    // The context given to the constructor is disposed here, so no other holder of
                    // it can use it afterwards. A second Dispose call skips this step because
                    // disposed is already true.
                    context.Dispose();
                }
            }
            this.disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
