/*
 * Holds an endorsement's underwriting questions twice, as a plain list and as a question
 * collection, both filled by the underwriting view model.
 */
using AutoMapper;
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using System.Collections.Generic;

namespace SyleVel.LorsaRio.Shared.Client.Features.Endorsements
{

    public class EndorsementUnderwritingRequestModel : ValidatableObject
    {
        public List<EndorsementQuestion> UWQuestions { get; set; }
        /// <summary>
        /// Only this collection form is sent to the service on submit.
        /// </summary>
        public EndorsementQuestionCollection UnderwritingQuestions { get; set; }
    }
}
