/*
 * Holds one test template: its name, comment, raw template text, local file name and a list of
 * TemplateStepEntity steps. The steps list is created with each instance, so it starts empty
 * rather than null. The raw text and the steps are stored independently, so changing one does not
 * update the other.
 */
namespace Fenmelix.IDA5.Entity
{
    public class TemplateEntity : Fenmelix.Core.Framework.Entity.BaseEntity
    {
        /// <summary>
        /// A count held as a string, not parsed or checked here.
        /// </summary>
        private string _strNumberOfTemplates;
        private string _strRawTemplate;
        private int _intTemplateStepNo;
        private Fenmelix.Core.Framework.Entity.EntityList<TemplateStepEntity> _steps = new Fenmelix.Core.Framework.Entity.EntityList<TemplateStepEntity>();
        private string _strName;
        private string _strTemplateComment;
        /// <summary>
        /// The file name is only stored; nothing here reads or writes that file.
        /// </summary>
        private string _strLocalFileName;

        public TemplateEntity() { }
        public TemplateEntity(int intId) : base(intId) { }

        public Fenmelix.Core.Framework.Entity.EntityList<TemplateStepEntity> Steps
        {
            set { _steps = value; }
            get { return _steps; }
        }
        public string Name
        {
            set { _strName = value; }
            get { return _strName; }
        }
        public string NumberOfTemplate
        {
            set { _strNumberOfTemplates = value; }
            get { return _strNumberOfTemplates; }
        }
        public string Comment
        {
            set { _strTemplateComment = value; }
            get { return _strTemplateComment; }
        }
        public string RawTemplate
        {
            set { _strRawTemplate = value; }
            get { return _strRawTemplate; }
        }

        public string LocalFileName
        {
            set { _strLocalFileName = value; }
            get { return _strLocalFileName; }
        }
    }
}
