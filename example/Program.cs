/*
 * Builds three sample results of a job-template import in memory and prints each one as indented
 * JSON to the console. The validation result's GUID is reused for the process result, so the
 * parsed templates refer to the same upload batch. The create result pairs one successful job with
 * one failed job, matching its totals.
 */
using EasyLink.Core.DomainModel;
using EasyLink.Core.DTO.JobTemplate;
using System;
using System.Text.Json;

namespace EasyLink.Core.Example
{
    /// <summary>
    /// Does a web service's part of a job-template import: validates a new upload batch, returns the
    /// templates parsed from it and reports the jobs created, each printed as the JSON it would send.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// One shared options instance serves all three Serialize calls; WriteIndented puts each
        /// property on its own line.
        /// </summary>
        private static readonly JsonSerializerOptions Indented = new JsonSerializerOptions { WriteIndented = true };

        public static void Main()
        {
            var validation = new JobTemplateValidationResult { Status = true, guid = Guid.NewGuid() };

            // Copying validation.guid makes both results report the same batch identifier.
            var process = new JobTemplateProcessResult { Status = true, guid = validation.guid };
            process.JobTemplates.Add(new JobTemplate
            {
                PeriodId = 1, ClientCompanyId = 20, LocationId = 300, JobTypeId = 4, JobDurationHours = 2.5m, SeasonId = 1,
                DayOfVisit1 = "Monday", TimeSlotVisit1 = "AM", ContractorIdVisit1 = 51, contractorNameVisit1 = "Ann Lee",
                DayOfVisit2 = "Thursday", TimeSlotVisit2 = "PM", ContractorIdVisit2 = 52, contractorNameVisit2 = "Bo Chen"
            });
            // This template leaves LocationId null and fills only visit 1, so the output shows a
            // partial row.
            process.JobTemplates.Add(new JobTemplate
            {
                PeriodId = 1, ClientCompanyId = 20, LocationId = null, JobTypeId = 5, SeasonId = 1,
                DayOfVisit1 = "Tuesday", TimeSlotVisit1 = "AM", ContractorIdVisit1 = 51, contractorNameVisit1 = "Ann Lee"
            });

            // The totals are set by hand and must agree with the two items added below.
            var create = new JobTemplateCreateResult { Status = true, totalJobsSuccess = 1, totalJobsFailed = 1 };
            create.resultItems.Add(new JobTemplateCreateResultItem { templateId = 1, sequenceId = 1, status = true, jobId = 1001 });
            // Neither status nor jobId is set, so both keep their defaults.
            create.resultItems.Add(new JobTemplateCreateResultItem { templateId = 2, sequenceId = 1, errorMessage = "Contractor 51 is not available on Tuesday" });

            Console.WriteLine(JsonSerializer.Serialize(validation, Indented));
            Console.WriteLine(JsonSerializer.Serialize(process, Indented));
            Console.WriteLine(JsonSerializer.Serialize(create, Indented));
        }
    }
}
