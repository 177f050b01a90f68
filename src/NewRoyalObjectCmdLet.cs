/*
 * Builds new document-library objects from a type name and a list of names, placing each into the
 * given folder. The type comes from TypeString when it is non-empty, otherwise from the Type enum
 * member's name. That one string drives two steps: creation through the folder's store, and the
 * later lookup of the V1 class the output is cast to. ProcessRecord checks that a type is given,
 * then for each name creates, names, describes and adds the object before writing it.
 * ConvertStringToType maps the string to a V1 class, matching without regard to case.
 */
using System;
using System.Management.Automation;
using RoyalDocumentLibrary;

namespace DallaRex.PowerShell {
    /// <summary>
    /// Creates one object per entry in Name inside Folder and writes each to the pipeline, cast to
    /// its concrete V1 type. Each name goes through ShouldProcess, so -WhatIf creates nothing;
    /// ConfirmImpact None means it prompts only with -Confirm.
    /// </summary>
    [Cmdlet(VerbsCommon.New, "RoyalObject", ConfirmImpact = ConfirmImpact.None,
            SupportsShouldProcess = true)]
    public class NewRoyalObjectCmdLet : PSCmdlet {
        /// <summary>
        /// Target folder: the store used to create objects is found from it, and new objects are
        /// added to it.
        /// </summary>
        private RoyalFolder _Folder;
        private RoyalObjectType _Type;
        /// <summary>
        /// Type name as text; when non-empty it takes precedence over _Type.
        /// </summary>
        private string _TypeString;
        /// <summary>
        /// One object is created per entry, in array order.
        /// </summary>
        private string[] _Name;
        /// <summary>
        /// Copied onto every created object; when the parameter is omitted, each object gets null.
        /// </summary>
        private string _Description;

        public NewRoyalObjectCmdLet() :
                base() {
        }

        [Parameter(Position = 0, ValueFromPipeline = true, Mandatory = true,
                ValueFromPipelineByPropertyName = true)]
        public RoyalFolder Folder {
            get { return _Folder; }
            set { _Folder = value; }
        }

        /// <summary>
        /// Type and TypeString share the "Type" parameter set and neither is mandatory, so
        /// ProcessRecord itself rejects records where both are left unset.
        /// </summary>
        [Parameter(Position = 1, ValueFromPipeline = true, Mandatory = false,
                ValueFromPipelineByPropertyName = true,
                ParameterSetName = "Type")]
        public RoyalObjectType Type {
            get { return _Type; }
            set { _Type = value; }
        }

        /// <summary>
        /// Text alternative to Type that must match a case in ConvertStringToType, ignoring case;
        /// for example, "TEXTOBJECT" and "TextObject" both map to V1.TextObject.
        /// </summary>
        [Parameter(Position = 2, ValueFromPipeline = true, Mandatory = false,
                ValueFromPipelineByPropertyName = true,
                ParameterSetName = "Type")]
        public String TypeString {
            get { return _TypeString; }
            set { _TypeString = value; }
        }

        /// <summary>
        /// Mandatory, so the PowerShell binder rejects a missing, null or empty array before
        /// ProcessRecord runs.
        /// </summary>
        [Parameter(Position = 3, ValueFromPipeline = true, Mandatory = true,
                ValueFromPipelineByPropertyName = true)]
        public String[] Name {
            get { return _Name; }
            set { _Name = value; }
        }

        [Parameter(Position = 4, ValueFromPipeline = true, Mandatory = false,
                ValueFromPipelineByPropertyName = true)]
        public String Description {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// Runs once per pipeline record: it checks that a type was given, resolves the type
        /// string, then loops over Name. Each object is written as soon as it is created rather
        /// than collected first.
        /// </summary>
        protected override void ProcessRecord() {
            String typeString = "";
            String[] names;
            int i;
            String name;
            RoyalBase obj = null;

            // A Type equal to the enum's zero value cannot be told apart from an omitted one here,
            // so passing that member without TypeString also lands in this branch. The error is
            // non-terminating: this record yields nothing, but later pipeline records are still
            // processed.
            if (Type == default(RoyalObjectType) && String.IsNullOrEmpty(TypeString)) {
                ArgumentException ax = new ArgumentException("WhatIf not yet implemented.");
                WriteError(new ErrorRecord(ax, "0815", ErrorCategory.NotImplemented, ax));
                return;
            }

            // Detect the type.
            if (!String.IsNullOrEmpty(_TypeString)) {
                // Example: with Type given and TypeString "QuizPage", typeString becomes
                // "QuizPage" and Type is ignored.
                typeString = _TypeString;
            } else {
                // The enum member's name becomes the type string, so ConvertStringToType needs a
                // case equal to that name in lower case.
                typeString = Type.ToString();
            }

            // Create the objects:
            names = Name;
            // Names are handled in array order, so output order matches input order.
            for (i = 0; i < names.Length; i++) {
                name = names[i];
                // Declined names and names under -WhatIf are skipped one by one; with Name "a","b"
                // and only "b" confirmed, one object named "b" is created and written.
                if (!ShouldProcess(name)) {
                    continue;
                }
                // The store is located from Folder on every iteration, and the object is created
                // from the same string that is later passed to ConvertStringToType.
                obj = CmdLetHelper.FindStore(Folder).CreateObjectByStringType(typeString, false);
                // Name and Description are set before AddObject, so the object enters the folder
                // already named.
                obj.Name = name;
                obj.Description = Description;
                Folder.AddObject(obj, Guid.Empty, false, false);

                // Convert.ChangeType returns obj as it is when its runtime type is exactly the
                // looked-up V1 class; otherwise obj must implement IConvertible, or an
                // InvalidCastException is thrown. The lookup runs after AddObject. So if creation
                // accepts a string that the switch lacks, the throw comes with the object already
                // in Folder, and later names are not reached.
                WriteObject(Convert.ChangeType(obj, ConvertStringToType(typeString)));
            }
        }

        private string ConvertTypeToString(RoyalObjectType type) {
            return type.ToString();
        }

        /// <summary>
        /// Lowercases the input with the invariant culture and switches on the result, so matching
        /// ignores case and does not depend on the current culture. Each label is the V1 class name
        /// in lower case; a new type needs a lowercase label or it can never match.
        /// </summary>
        private Type ConvertStringToType(string typeString) {
            // A null typeString throws NullReferenceException here.
            switch (typeString.ToLowerInvariant()) {
                case "biochemistrydocument": {
                    return typeof(V1.BiochemistryDocument);
                }
                case "biologydocument": {
                    return typeof(V1.BiologyDocument);
                }
                case "bulletinboarddocument": {
                    return typeof(V1.BulletinBoardDocument);
                }
                case "chemistrydocument": {
                    return typeof(V1.ChemistryDocument);
                }
                case "controlobject": {
                    return typeof(V1.ControlObject);
                }
                case "couchdbfolder": {
                    return typeof(V1.CouchDBFolder);
                }
                case "customlessondocument": {
                    return typeof(V1.CustomLessonDocument);
                }
                case "dataobject": {
                    return typeof(V1.DataObject);
                }
                case "documentationobject": {
                    return typeof(V1.DocumentationObject);
                }
                case "emailobject": {
                    return typeof(V1.EMailObject);
                }
                case "exerciseobject": {
                    return typeof(V1.ExerciseObject);
                }
                case "filesystemfolder": {
                    return typeof(V1.FileSystemFolder);
                }
                case "flashdocument": {
                    return typeof(V1.FlashDocument);
                }
                case "flashobject": {
                    return typeof(V1.FlashObject);
                }
                case "flowsheetdocument": {
                    return typeof(V1.FlowsheetDocument);
                }
                case "form": {
                    return typeof(V1.Form);
                }
                case "formelementobject": {
                    return typeof(V1.FormElementObject);
                }
                case "formuladocument": {
                    return typeof(V1.FormulaDocument);
                }
                case "genericdocument": {
                    return typeof(V1.GenericDocument);
                }
                case "gradeformobject": {
                    return typeof(V1.GradeFormObject);
                }
                case "gradingsampleobject": {
                    return typeof(V1.GradingSampleObject);
                }
                // Matching is exact, not by prefix: "graphics" and "graphicsobject" are separate
                // entries, and "graphic" matches neither.
                case "graphics": {
                    return typeof(V1.Graphics);
                }
                case "graphicsobject": {
                    return typeof(V1.GraphicsObject);
                }
                case "hyperlinkobject": {
                    return typeof(V1.HyperLinkObject);
                }
                case "hypertextdocument": {
                    return typeof(V1.HypertextDocument);
                }
                case "image": {
                    return typeof(V1.Image);
                }
                case "kimbasedocument": {
                    return typeof(V1.KimbaseDocument);
                }
                case "kimbaseobject": {
                    return typeof(V1.KimbaseObject);
                }
                case "latexobject": {
                    return typeof(V1.LaTeXObject);
                }
                case "learnobject": {
                    return typeof(V1.LearnObject);
                }
                case "linkobject": {
                    return typeof(V1.LinkObject);
                }
                case "livechatobject": {
                    return typeof(V1.LivechatObject);
                }
                case "logic": {
                    return typeof(V1.Logic);
                }
                case "logicobject": {
                    return typeof(V1.LogicObject);
                }
                case "map": {
                    return typeof(V1.Map);
                }
                case "mathdocument": {
                    return typeof(V1.MathDocument);
                }
                case "mathphysicsdocument": {
                    return typeof(V1.MathPhysicsDocument);
                }
                case "multiplechoicequestionobject": {
                    return typeof(V1.MultipleChoiceQuestionObject);
                }
                case "numberobject": {
                    return typeof(V1.NumberObject);
                }
                case "objectivestest": {
                    return typeof(V1.ObjectivesTest);
                }
                case "ocr10answersobject": {
                    return typeof(V1.OCR10AnswersObject);
                }
                case "organizationobject": {
                    return typeof(V1.OrganizationObject);
                }
                case "organizationoptionsobject": {
                    return typeof(V1.OrganizationOptionsObject);
                }
                case "parametricplotobject": {
                    return typeof(V1.ParametricPlotObject);
                }
                case "physicsdocument": {
                    return typeof(V1.PhysicsDocument);
                }
                case "plotobject": {
                    return typeof(V1.PlotObject);
                }
                case "pointobject": {
                    return typeof(V1.PointObject);
                }
                case "practisetest": {
                    return typeof(V1.PractiseTest);
                }
                case "privateobject": {
                    return typeof(V1.PrivateObject);
                }
                case "problemdefinition": {
                    return typeof(V1.ProblemDefinition);
                }
                case "programingobject": {
                    return typeof(V1.ProgramingObject);
                }
                case "psengineobject": {
                    return typeof(V1.PSEngineObject);
                }
                case "publicobject": {
                    return typeof(V1.PublicObject);
                }
                case "quizdocument": {
                    return typeof(V1.QuizDocument);
                }
                case "quizobject": {
                    return typeof(V1.QuizObject);
                }
                case "quizpage": {
                    return typeof(V1.QuizPage);
                }
                case "rdfconnectionstringobject": {
                    return typeof(V1.RDFConnectionStringObject);
                }
                case "rdfqueryobject": {
                    return typeof(V1.RDFQueryObject);
                }
                case "redirectobject": {
                    return typeof(V1.RedirectObject);
                }
                case "richformelementobject": {
                    return typeof(V1.RichFormElementObject);
                }
                case "ruledobject": {
                    return typeof(V1.RuledObject);
                }
                // Labels follow the V1 class names' spelling exactly, so any other spelling of
                // this name falls to the default case.
                case "selfasseementobject": {
                    return typeof(V1.SelfAsseementObject);
                }
                case "sensorydata": {
                    return typeof(V1.SensoryData);
                }
                case "sqlconnectionstringobject": {
                    return typeof(V1.SQLConnectionStringObject);
                }
                case "sqlqueryobject": {
                    return typeof(V1.SQLQueryObject);
                }
                case "sqltableobject": {
                    return typeof(V1.SQLTableObject);
                }
                case "symmetryobject": {
                    return typeof(V1.SymmetryObject);
                }
                case "testdocument": {
                    return typeof(V1.TestDocument);
                }
                case "testpartobject": {
                    return typeof(V1.TestPartObject);
                }
                case "textboxobject": {
                    return typeof(V1.TextBoxObject);
                }
                case "texteditorobject": {
                    return typeof(V1.TextEditorObject);
                }
                case "textobject": {
                    return typeof(V1.TextObject);
                }
                case "timelineobject": {
                    return typeof(V1.TimelineObject);
                }
                case "timeseriesobject": {
                    return typeof(V1.TimeSeriesObject);
                }
                case "trashcan": {
                    return typeof(V1.Trashcan);
                }
                case "units": {
                    return typeof(V1.Units);
                }
                case "unkowntypeobject": {
                    return typeof(V1.UnkownTypeObject);
                }
                case "userdictionaryobject": {
                    return typeof(V1.UserDictionaryObject);
                }
                case "userobject": {
                    return typeof(V1.UserObject);
                }
                case "userownedobject": {
                    return typeof(V1.UserOwnedObject);
                }
                case "usersettings": {
                    return typeof(V1.UserSettings);
                }
                case "variablesystemobject": {
                    return typeof(V1.VariableSystemObject);
                }
                case "vectorobject": {
                    return typeof(V1.VectorObject);
                }
                case "vectorworkdocument": {
                    return typeof(V1.VectorWorkDocument);
                }
                case "window": {
                    return typeof(V1.Window);
                }
                // ProcessRecord does not catch this exception, so it ends the cmdlet with a
                // terminating error, and any remaining names and records are not processed.
                default: {
                    throw new ArgumentException("Unknow typestring: " + typeString);
                }
            }
        }
    }
}
