/*
 * Loads the underwriting questions for the endorsement bundle, fills in default answers, and later
 * saves the answers and validates the bundle before writing state. InitializeAsync runs the base
 * setup first, because RequestModel and its BundleKey come from there. It then copies each
 * non-null question into both lists of the underwriting request model. SubmitAsync uses IsBusy to
 * block a second call while one is running. A true result means the save and the validation both
 * passed and state was written.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements;
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.AppUtility;
using SyleVel.LorsaRio.Shared.Client.Features.Lookup;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Coverages;
using SyleVel.LorsaRio.Shared.Client.Features.Validation;
using SyleVel.LorsaRio.Shared.Client.Resources;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Endorsements
{

    public class EndorsementUnderwritingViewModel : EndorsementViewModel
    {
        public EndorsementUnderwritingViewModel(StateManagerContainer stateManagerContainer, ILookupService lookupService, IServiceOrchestrator serviceOrchestrator, IValidationService validationService, IEndorsementService endorsementService, IApplicationUtilityService appUtilityService) :base(stateManagerContainer, lookupService, serviceOrchestrator, validationService, endorsementService, appUtilityService)
        {
            
        }

        public EndorsementQuestionCollection UnderwritingQuestions { get; set; }

        public override async Task InitializeAsync()
        {
            await base.InitializeAsync();

            var response = await _endorsementService.GetUnderwritingQuestionsAsync(RequestModel.BundleKey);
            if (!response.Successful)
            {
                // Messages from a failed load are shown, but the method keeps going and still
                // reads response.Value below.
                Messages = new ObservableCollection<string>(response.Messages);
            }
            UnderwritingQuestions = response.Value;

            // Both lists are rebuilt on every initialize, so answers restored from session state
            // are replaced by the questions from the service.
            RequestModel.EndorsementUnderwritingRequestModel.UWQuestions = new System.Collections.Generic.List<EndorsementQuestion>();
            RequestModel.EndorsementUnderwritingRequestModel.UnderwritingQuestions = new EndorsementQuestionCollection();
            foreach (var question in response.Value)
            {
                if (question != null)
                {
                    // An unanswered question takes the key of its last answer option; for example,
                    // options keyed "1" and "2" give "2".
                    if (string.IsNullOrEmpty(question.Answer))
                    {
                        question.Answer = question.AnswerOptions.LastOrDefault().Key;
                    }

                    // This question is always set to "1", overriding any answer, including the
                    // default from the step above.
                    if (question.Name == "RVSoleOwnerV2")
                    {
                        question.Answer = "1";
                    }

                    // Each question goes into both lists, but only UnderwritingQuestions is passed
                    // to SaveUnderwritingQuestionsAsync.
                    RequestModel.EndorsementUnderwritingRequestModel.UnderwritingQuestions.Add(question);
                    RequestModel.EndorsementUnderwritingRequestModel.UWQuestions.Add(question);
                }
            }
        }

        public async Task<bool> SubmitAsync()
        {
            if (IsBusy)
            {
                return false;
            }
            IsBusy = true;
            Messages.Clear();

            // QuoteNumber.Value throws if the nullable quote number has no value.
            var responsePut = await _endorsementService.SaveUnderwritingQuestionsAsync(RequestModel.BundleKey, RequestModel.QuoteNumber.Value, RequestModel.EndorsementUnderwritingRequestModel.UnderwritingQuestions);
            
            if(!responsePut.Successful)
            {
                Messages = new ObservableCollection<string>(responsePut.Messages);
                IsBusy = false;
                // Returns false because IsBusy was just reset; the busy flag doubles as the
                // result.
                return IsBusy;
            }
            
            var validationResponse = await _endorsementService.ValidateBundleAsync(RequestModel.BundleKey);
            // Submission is blocked if the call fails or any returned item is a stop; items that
            // are not stops do not block it.
            if (!validationResponse.Successful || validationResponse.Value.Value.Any(i => i.IsStop))
            {
                Messages = new ObservableCollection<string>(validationResponse.Messages);
                // Stop descriptions are added after the service messages, skipping text already
                // listed, so each appears once.
                foreach (var message in validationResponse.Value.Value)
                {
                    if (message.IsStop && !Messages.Contains(message.Description))
                    {
                        Messages.Add(message.Description);
                    }
                }
                IsBusy = false;
                return IsBusy;
            }
            

            // State is saved only after both the save and the validation pass, so the session
            // keeps the answered questions.
            await SaveStateAsync();

            // validationResponse.Successful is true here, so IsBusy stays set and true is
            // returned; the flag is not cleared on success.
            IsBusy = validationResponse.Successful;
            return IsBusy;
        }
    }
}
