using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Answer option for a survey question, worth SurveyPoints when chosen.
    /// </summary>
    public class SurveyOption
    {
        public int Key { get; set; }
        public string Desc { get; set; }
        public int TodoKey { get; set; }
        public int SurveyPoints { get; set; }
        public bool Active { get; set; }

        // These are questionResponse method specific. They are null if not used.
        public int? CascadeAnswerOnMode { get; set; } // md_Op.Enums.QuestionAnswerFilterMode used for CascadeToDoKey by the service
        public int? NextCascadeToDoKey { get; set; }  // CascadeToDoKey that can be inferred based on the answer.
    }
}
