/*
 * Checks that the DTOs come back unchanged after a System.Text.Json serialize-then-deserialize
 * round trip. Both their default state and caller-set values are covered. Each test builds
 * objects, sends them through the RoundTrip helper and asserts on the copy. One test instead
 * compares the raw JSON text, pinning the exact wire names. Tests share no state and can run in
 * any order.
 */
using EasyLink.Core.DomainModel;
using EasyLink.Core.DTO;
using EasyLink.Core.DTO.JobTemplate;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.Json;
using Xunit;

namespace EasyLink.Core.Tests
{
    public class DtoJsonTests
    {
        /// <summary>
        /// Uses default serializer options, so names are written as declared and matched
        /// case-sensitively on read; a type passes only if its members survive that default
        /// mapping.
        /// </summary>
        private static T RoundTrip<T>(T value) => JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(value));

        [Fact]
        public void OperationResultStartsAsFailureAndCarriesWhatTheCallerSets()
        {
            // A new result must already read as a failure with statusCode OK. Assert.Empty throws
            // on null, so all three collections must exist, not just be empty, after the round
            // trip.
            var fresh = RoundTrip(new JobTemplateUploadResult());
            Assert.False(fresh.Status);
            Assert.Equal(HttpStatusCode.OK, fresh.statusCode);
            Assert.Empty(fresh.ErrorMessages);
            Assert.Empty(fresh.WarningMessages);
            Assert.Empty(fresh.ReturnObjects);

            var result = new JobTemplateUploadResult { Status = true, ResultCode = 3, statusCode = HttpStatusCode.BadRequest };
            result.ErrorMessages.Add("file", "Row 2 has no period");
            result.WarningMessages.Add("season", "Season defaulted");
            result.ReturnObjects.Add("rows", 12);

            var back = RoundTrip(result);
            Assert.True(back.Status);
            Assert.Equal(3, back.ResultCode);
            Assert.Equal(HttpStatusCode.BadRequest, back.statusCode);
            Assert.Equal("Row 2 has no period", back.ErrorMessages["file"]);
            Assert.Equal("Season defaulted", back.WarningMessages["season"]);
            // 12 goes in as an int but is compared through ToString, so the check does not depend
            // on the runtime type the deserializer gives the value.
            Assert.Equal("12", back.ReturnObjects["rows"].ToString());
        }

        [Fact]
        public void SessionResultHasNoSessionIdUntilOneIsEstablished()
        {
            // A result with no session set must come back null rather than zero, so sessionId must
            // be a nullable.
            Assert.Null(RoundTrip(new DTO.Authorization.Authorization()).sessionId);

            var established = RoundTrip(new DTO.Authorization.Authorization { Status = true, sessionId = 4711 });
            Assert.True(established.Status);
            Assert.Equal(4711, established.sessionId);
        }

        [Fact]
        public void ImportResultsNameOneBatchAndCarryTheParsedTemplates()
        {
            var batch = Guid.NewGuid();
            var validation = RoundTrip(new JobTemplateValidationResult { Status = true, guid = batch });
            // A process result holding only a guid must still come back with an empty, non-null
            // JobTemplates list.
            Assert.Empty(RoundTrip(new JobTemplateProcessResult { guid = batch }).JobTemplates);

            // The guid is taken from the already round-tripped validation result. The same batch
            // Guid must therefore survive two round trips and still equal the original.
            var process = new JobTemplateProcessResult { Status = true, guid = validation.guid };
            process.JobTemplates.Add(new JobTemplate
            {
                PeriodId = 1, ClientCompanyId = 2, LocationId = null, JobTypeId = 3, JobDurationHours = 1.5m, SeasonId = 4,
                DayOfVisit1 = "Monday", TimeSlotVisit1 = "AM", ContractorIdVisit1 = 5, contractorNameVisit1 = "Ann",
                DateOfVisit1 = new DateTime(2026, 3, 2), DayOfVisit2 = "Friday", DateOfVisit2 = new DateTime(2026, 3, 6)
            });

            var back = RoundTrip(process);
            Assert.Equal(batch, back.guid);
            var template = Assert.Single(back.JobTemplates);
            // Packing the four required ids into arrays checks them in one assert; the explicit
            // null LocationId is checked on its own next.
            Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { template.PeriodId, template.ClientCompanyId, template.JobTypeId, template.SeasonId });
            Assert.Null(template.LocationId);
            Assert.Equal(1.5m, template.JobDurationHours);
            Assert.Equal(("Monday", "AM", 5, "Ann"), (template.DayOfVisit1, template.TimeSlotVisit1, template.ContractorIdVisit1, template.contractorNameVisit1));
            Assert.Equal(new DateTime(2026, 3, 2), template.DateOfVisit1);
            Assert.Equal(("Friday", new DateTime(2026, 3, 6)), (template.DayOfVisit2, template.DateOfVisit2));
            // No second-visit contractor was set, so it must stay null rather than default to
            // zero.
            Assert.Null(template.ContractorIdVisit2);
        }

        [Fact]
        public void CreateResultReportsEachJobAndTheTotals()
        {
            var result = new JobTemplateCreateResult { Status = true, totalJobsSuccess = 1, totalJobsFailed = 1, totalJobsSkipped = 2 };
            result.resultItems.Add(new JobTemplateCreateResultItem { templateId = 7, sequenceId = 1, status = true, jobId = 900 });
            // The failed item never sets status, and the check below expects false, so the default
            // must survive the round trip.
            result.resultItems.Add(new JobTemplateCreateResultItem { templateId = 7, sequenceId = 2, errorMessage = "No contractor" });

            var back = RoundTrip(result);
            Assert.Equal((1, 1, 2), (back.totalJobsSuccess, back.totalJobsFailed, back.totalJobsSkipped));
            Assert.Equal((7, 1, true, 900), (back.resultItems[0].templateId, back.resultItems[0].sequenceId, back.resultItems[0].status, back.resultItems[0].jobId));
            Assert.Equal((2, false, "No contractor"), (back.resultItems[1].sequenceId, back.resultItems[1].status, back.resultItems[1].errorMessage));
        }

        [Fact]
        public void DownloadCarriesTheFileAndListingRowsKeepAnyGuidText()
        {
            // A new download must come back with an empty byte array, not null.
            Assert.Empty(RoundTrip(new JobTemplateDownload()).bytes);

            var file = RoundTrip(new JobTemplateDownload { Status = true, bytes = new byte[] { 80, 75, 3, 4 }, fileName = "jobs.xlsx" });
            Assert.Equal(new byte[] { 80, 75, 3, 4 }, file.bytes);
            Assert.Equal("jobs.xlsx", file.fileName);

            // guid here holds plain text such as "batch-42", so it must come back unchanged as a
            // string and not be read as a Guid.
            var row = RoundTrip(new DownloadDTO { Id = 9, guid = "batch-42", StatusName = "Processed", InsertedDate = new DateTime(2026, 5, 1) });
            Assert.Equal(("batch-42", 9, "Processed"), (row.guid, row.Id, row.StatusName));
            Assert.Equal(new DateTime(2026, 5, 1), row.InsertedDate);
        }

        [Fact]
        public void GstRatesStayExactByCountryStateAndBoth()
        {
            // Decimal sums exactly, so 0.1m + 0.2m is 0.3m, and the assert expects exactly 0.3m
            // after the round trip; 7.125m and 15.005m likewise must keep every digit.
            var country = RoundTrip(new GSTByCountry { Rate = 0.1m + 0.2m, CountryID = 13, CountryCode = "AU" });
            var state = RoundTrip(new GSTByState { Rate = 7.125m, StateID = 2 });
            var both = RoundTrip(new GST { Rate = 15.005m, CountryID = 14, CountryCode = "NZ", StateID = 3 });

            Assert.Equal((0.3m, 13, "AU"), (country.Rate, country.CountryID, country.CountryCode));
            Assert.Equal((7.125m, 2), (state.Rate, state.StateID));
            Assert.Equal((15.005m, 14, "NZ", 3), (both.Rate, both.CountryID, both.CountryCode, both.StateID));
        }

        [Fact]
        public void SwmsPayloadCarriesHeaderAndStepsAndStaysWholeWhenEmpty()
        {
            // Even a default payload must carry a non-null header and an empty templates list, so
            // readers can use both without null checks.
            var empty = RoundTrip(new SWMSPayload());
            Assert.NotNull(empty.header);
            Assert.Empty(empty.templates);

            var payload = new SWMSPayload { header = new SWMSHeader { HazardId = 5, HazardName = "Ladder", TemplateHeaderId = 8 } };
            payload.templates.Add(new SWMSTemplate { HazardId = 5, JobStep = "Set up", PotentialHazard = "Fall", Controls = "Spotter" });

            var back = RoundTrip(payload);
            Assert.Equal((5, "Ladder", 8), (back.header.HazardId, back.header.HazardName, back.header.TemplateHeaderId));
            var step = Assert.Single(back.templates);
            Assert.Equal(("Set up", "Fall", "Spotter"), (step.JobStep, step.PotentialHazard, step.Controls));
            // TemplateDetailId is left unset and must stay null.
            Assert.Null(step.TemplateDetailId);
        }

        [Fact]
        public void EnrouteCheckUsesItsWireNames()
        {
            var json = JsonSerializer.Serialize(new EnrouteResult { okToSend = true, reason = "Clear", eta_minutes = 15 });
            // Comparing exact text fixes both the property names and the order the serializer
            // writes them. Renaming or reordering these properties fails the test.
            Assert.Equal("{\"okToSend\":true,\"reason\":\"Clear\",\"eta_minutes\":15}", json);
            Assert.Equal(15, JsonSerializer.Deserialize<EnrouteResult>(json).eta_minutes);
        }

        [Fact]
        public void SelectionListItemsCarryIdAndDescription()
        {
            var items = RoundTrip(new List<SelectModelBaseDTO> { new SelectModelBaseDTO { Id = 1, Description = "Summer" }, new SelectModelBaseDTO { Id = 2, Description = "Winter" } });
            // ConvertAll turns each item into an (Id, Description) tuple, so one assert checks
            // list order and values together.
            Assert.Equal(new[] { (1, "Summer"), (2, "Winter") }, items.ConvertAll(item => (item.Id, item.Description)));
        }
    }
}
