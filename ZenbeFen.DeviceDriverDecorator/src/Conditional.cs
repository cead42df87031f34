using System;
using System.Collections;
using ZenbeFen.DeviceDriverDecorator.Interface;
using DeviceDriverAccess;
using log4net;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using SDKTYPELIBLib;
using System.Runtime.CompilerServices;

namespace ZenbeFen.DeviceDriverDecorator
{
	//======================================================================================
	/// <summary>
	/// Implementation of the Conditional Alogrithm
	/// 
	/// </summary>
	public partial class Conditional : IConditional
{
		/// <summary>
		/// One node of a condition tree. Each node holds either a result id or a child Conditional
		/// for each branch, and it observes the TLOs that its own expression names.
		/// </summary>
		private readonly ILog logger = null;
		const string FDT_UserLevel="__DDC__FDTUserLevel";

		// enum which parameter we check (online value/ offline value)
		private Types.eOnOfflineIdx _OnOffLineChange;
		private IDeviceDriver _DeviceDriver;		/// reference to the devicedriver object
		private VsaEngine Engine;					/// JScript evaluation engine
		private Hashtable _ObservedInputs;			/// hashtable with observed TLO
		private Hashtable _ObservedAttr;			/// hashtable with observed TLO
		private Hashtable _Inputs;					/// type of field Inputs :hashtable with key string 
													/// and value is a string, for instance a	
		private Configuration.Condition Node;		/// represents an object of the concrete condition node
		private object _EvaluationResult;             /// only needed for test
		private bool _inputsAreValid;				/// inputs are valid 
		private object ResultTrue;					/// either a condition object or an int with the related id
		private object ResultFalse;					/// either a condition object or an int with the related id
		private bool _ActivePath;					/// only used for test purposes
		private bool _isInitialized;				/// indicating if the tree was initialized 

		/// <summary>
		/// Definition of EventHandler for prupose of callback
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public delegate void ResultChangedEventHandler(object sender, ResultChangedEventArgs e);

		[method: MethodImplAttribute(MethodImplOptions.Synchronized)]
		/// Event Handler for result changed
		public event ResultChangedEventHandler ResultChanged;

		private Hashtable _Observers;               /// required to temporarily store observer callback variables
		/// <summary>
		///  Constructor
		/// </summary>
		private Conditional()
		{
			// Shared initialisation only. The public constructor chains here through this() and
			// then sets the driver, the node and the on/offline index.
			logger=LogManager.GetLogger(typeof(Conditional));
			_ObservedInputs=new Hashtable();
			_ObservedAttr=new Hashtable();
			_Inputs=new Hashtable();
			//set this reference to null, since this codepath is used if no device driver parameter is provided! 
			_DeviceDriver=null;
			//Create Jscript Evaluation Engine 
			Engine=VsaEngine.CreateEngine();
			//result of the evalutaion
			_EvaluationResult=null;
			//reference to structure class        
			Node=null;
			//OnOffline variable
			_OnOffLineChange=Types.eOnOfflineIdx.eValues_OnLine_IDX;
			logger.Info("Constructor of Conditional");
			//set the flag to indicate that the tree is not initialized
			_isInitialized=false;

			#region TST073
			// Keeps the exact delegate given to StartObserve for each attribute id, so StopObserve
			// can later be passed that same delegate instance.
			_Observers=new Hashtable();
			#endregion
		}

		/// <summary>
		///  Constructor for super element condition 
		/// </summary>
		/// <param name="deviceDriver"></param>
		/// <param name="Node"></param>
		public Conditional(IDeviceDriver deviceDriver, Configuration.Condition Node, Types.eOnOfflineIdx onoffline):this()
		{
			//set reference to device driver object
			_DeviceDriver=deviceDriver;                       
			//set reference to node
			this.Node = Node;                       
			//if this method is executed the element is a subelement,
			//the onoffline parameter is needed later to propagate
			//the correct start observe ONLINE or OFFLINE
			_OnOffLineChange=onoffline;
			//builds the internal structure of this super element      
			BuildTree();
		}

		/// <summary>
		/// property for retrieving last evaluation 
		/// </summary>
		public object Result        
		{
			// Stays null until Initialize has started every input observer and then evaluated.
			// After that it is updated by HandleCallback and by CB_ResultChanged.
			get
			{
				return  _EvaluationResult;
			}
            
		}
		/// <summary>
		/// property indicating if the input conditions 
		/// were all values
		/// </summary>
		public bool isValid        
		{
			get
			{
				// Set only in HandleCallback. It stays false until the first callback reports a
				// change.
				return  _inputsAreValid;
			}

		}



		/// <summary>
		/// Callback method to receive value changes of 
		/// registered tlo's
		/// </summary>
		/// <param name="result"></param>
		/// <param name="attrFlags"></param>
		/// <param name="paraFlags"></param>
		/// <param name="attrId"></param>
		/// <param name="onOffData"></param>
		public void HandleCallback(Types.IAttributeValueBase result ,Types.tAttributeFlags attrFlags , Types.tParamFlags paraFlags , int attrId ,Types.eOnOfflineIdx onOffData)
		{
			InputInformation observedAttr=null;
			// Callbacks for attribute ids not observed by this node are ignored, and they cause no
			// evaluation.
			if(_ObservedAttr.ContainsKey(attrId))
			{
				observedAttr=(InputInformation)_ObservedAttr[attrId];
				observedAttr.ObserverResult = result;
				observedAttr.attrFlags=attrFlags;
				observedAttr.paramFlags=paraFlags;
			}	
			if(observedAttr!=null)
			{
				// The whole expression is re-evaluated from the latest stored values. Listeners
				// are told only when the result or the validity actually differs from the stored
				// one.
				object newvalue = Evaluate();
				bool IsInputValid = CheckStatusofInputs();
				if((!object.Equals(newvalue,_EvaluationResult) ||(IsInputValid!=_inputsAreValid)))
				{
					_inputsAreValid = IsInputValid;
					_EvaluationResult = newvalue;
					OnResultChanged(new ResultChangedEventArgs(_EvaluationResult,_inputsAreValid));
				}
			}
		}

		/// <summary>
		///  get rid of references on super elements
		/// </summary>
		public void Dismantle()
		{
			// The node tears itself down only when nobody outside subscribes to it. Its parent
			// removes its own handler from a child before calling Dismantle on that child, so the
			// child then passes this check.
			if(ResultChanged==null)
			{
				//get rid of subconditions
				if(ResultTrue.GetType()==typeof(Conditional))
				{
					//remove the registered event handler
					((Conditional)ResultTrue).ResultChanged-=new ResultChangedEventHandler(CB_ResultChanged);
					((Conditional)ResultTrue).Dismantle();
				}
				//get rid of subconditions
				if(ResultFalse.GetType()==typeof(Conditional))
				{
					//remove the registered event handler
					((Conditional)ResultFalse).ResultChanged-=new ResultChangedEventHandler(CB_ResultChanged);
					((Conditional)ResultFalse).Dismantle();
				}
				//stop observing of input values
				if(_Inputs.Count>0)
				{
					//loop through all inputs an stop the observing process
					foreach(DictionaryEntry input in _Inputs)
					{
						//get value
						StopInputObserving(input.Key.ToString());
					}
					//indicate that the tree is dismantled
					_isInitialized=false;
				}
			}
		}

		/// <summary>
		///  subconditions will be initalized as well
		/// </summary>
		public void Initialize()
		{
			#region Decision Tree Initialization

			// This guard keeps handlers from being subscribed twice. Without it, the second
			// _Observers.Add for the same attribute id would throw.
			if(!_isInitialized)	//indicator if the decision tree was initialized
			{
				// Children are initialised before this node evaluates, so their Result is already
				// set when Evaluate reads it.
				logger.Info("Initialization of Decision Tree");
				//initalize subconditions
				if(ResultTrue.GetType()==typeof(Conditional))
				{
					((Conditional)ResultTrue).Initialize();
					//add event handler
					((Conditional)ResultTrue).ResultChanged+=new ResultChangedEventHandler(CB_ResultChanged);
				}
				//initalize subconditions
				if(ResultFalse.GetType()==typeof(Conditional))
				{
					((Conditional)ResultFalse).Initialize();
					//add event handler
					((Conditional)ResultFalse).ResultChanged+=new ResultChangedEventHandler(CB_ResultChanged);
				}
				//register inputs
				if(_Inputs.Count>0)
				{
					//create flag for initialization process
					bool allObserverInit=true;
					//loop through all inputs an start the observing process
					foreach(DictionaryEntry input in _Inputs)
					{
						//get value
						allObserverInit &=StartInputObserving(input.Key.ToString());
					}
					//start the evaluating process only
					//if all input observer were set up
					if(allObserverInit)
					{
						//evaluate conditional the first time
						//after all tlo were successfuly initialized
						_EvaluationResult=Evaluate();
					}
				}
				//indicate that the tree was initialized
				_isInitialized=true;
			}
			#endregion
		}




		/// <summary>
		///  evaluation of the condition
		/// </summary>
		/// <returns></returns>
		private object Evaluate()
		{
			// expression result is either
			//  a single value (Click Here 3.11.2.4-45 we use int at the moment 
			//  as long as it is not specified in detail
			//  or a reference to another condition
			bool ExpressionResult=false;
			// flag to indicate a sub condition true, a sub condition false OR
			// that the result is null (required for first call of the evaluation method)
			
			object eval_result=null;
			//get the expression string
			string evalString=GetExpressionString();
			//modify expression, convert to javascript specific language
			evalString=ReplaceLogicalCharacters(evalString);
			//evaluate 
			try
			{
				// JScriptEval returns text. Convert.ToBoolean accepts only "true" or "false" (any
				// case), and any other text is rethrown as InvalidCastException.
				ExpressionResult=System.Convert.ToBoolean(JScriptEval(evalString));
			}
			catch(Exception ex)
			{
				logger.Fatal("Jscript Eval did not return a boolean",ex); 
				throw new System.InvalidCastException("Used Expression in Condition did not return a boolean",ex);
			}

			// The chosen branch is remembered so that CB_ResultChanged forwards events only from
			// the child on this branch.
			if(ExpressionResult)
			{
				//indicate that the subpath is followed
				_ActivePath=true;
				//check for type of ResultTrue
				//if we have a condition object
				if(ResultTrue.GetType()==typeof(Int32))
				{
					// A leaf result is returned as the boxed int id from the configuration.
					eval_result=ResultTrue;
				}
				else
				{
					//use evaluate method of subtree
					eval_result=((Conditional)ResultTrue).Result;
				}
			}
			else
			{
				//indicate that the subpath is followed
				_ActivePath=false;
				//check for type of ResultTrue or otherwise
				//condition object as we have
				if(ResultFalse.GetType()==typeof(Int32))
				{
					eval_result=ResultFalse;
				}
				else
				{
					// A child's last stored Result is used. The child is not evaluated again here.
					eval_result=((Conditional)ResultFalse).Result;
				}
			}
			//return specified result of true or false or 
			//result of sub Conditional
			return eval_result;
		}

		/// <summary>
		/// Returns null when the TLO is not observed, either because starting failed or because it
		/// was stopped.
		/// </summary>
		private InputInformation GetInputValue(string tloName)
		{
			InputInformation retval=null;
			//check if the attribute was already observed
			if(_ObservedInputs.ContainsKey(tloName))
			{
				retval=(InputInformation)_ObservedInputs[tloName];
			}
			return retval;
		}

		/// <summary>
		/// Returns true only if the TLO id is non-zero, the TLO is a variable, and StartObserve
		/// returned a value.
		/// </summary>
		private bool StartInputObserving(string tloName)
		{

			object result=null;
			bool retval=false;
			Types.tAttributeFlags attrflags;
			Types.tParamFlags paraflags;
			//create a new inputInformation object
			InputInformation inputInfo=new InputInformation(tloName);
			string message="Conditional: Start Observing of " + tloName;
			logger.Info(message);
			//get tlo id
			short tloId= _DeviceDriver.GetTLOId(tloName);
			if(tloId!=0)
			{
				// check if the TLO is a variable
				Types.eTLOKind tlokind=_DeviceDriver.GetTLOKind(tloId);
				if(tlokind==Types.eTLOKind.eTLOKind_Variable)
				{
					// get the value is special index value
					int attrId = _DeviceDriver.GetTLOAttributeId(tloId, (short)Types.eTLOAttribute.VALUE);
					
					#region TST073
					Types.tObserverCallBack observer = new Types.tObserverCallBack(HandleCallback);
					// Hashtable.Add throws if this attribute id is already registered on this
					// node.
					_Observers.Add(attrId, observer);
					#endregion
					
					result = _DeviceDriver.StartObserve(attrId, _OnOffLineChange,     observer, out attrflags, out paraflags);
					//add the observed input to the container 
					//hashtable
					_ObservedInputs.Add(tloName,inputInfo);

					//add input to separate container for 
					// handling callbacks
					_ObservedAttr.Add(attrId,inputInfo);

					//complete and correct input information
					if(result!=null)
					{
						// These fields are filled only when an initial value came back. Otherwise
						// they keep the zero defaults from the constructor.
						inputInfo.attrId=attrId;
						inputInfo.attrFlags=attrflags;
						inputInfo.paramFlags=paraflags;
						inputInfo.ObserverResult=result;
						//specify the return value to true
						//to indicate that we can go on with the inputs
						retval=true;
					}
				}
				else
				{
						message="Error while Trying to Observe: " + tloName + ". It is not a Variable!";
						logger.Error(message); 
				}
				
			}
			else
			{
					message="Error while trying to get an TLO Id for TLO: "+ tloName;
					logger.Error(message); 

			}
			return retval;
		}

		private bool StopInputObserving(string tloName)
		{
			bool retval =false;

			// get the id of TLO Name
			short tloId=_DeviceDriver.GetTLOId(tloName);
			if(tloId!=0)
			{
				int attrId=_DeviceDriver.GetTLOAttributeId(tloId,(short)Types.eTLOAttribute.VALUE);

				#region TST073
				// Only observers that were registered by this node are stopped. Returns false if
				// the TLO id is 0 or nothing was registered.
				if (_Observers.ContainsKey(attrId))
				{
					Types.tObserverCallBack observer = (Types.tObserverCallBack)_Observers[attrId];
					_DeviceDriver.StopObserve(attrId,_OnOffLineChange,observer);
					_Observers.Remove(attrId);
				#endregion
				
					//access informations on the observered input
					InputInformation inputInfo=GetInputValue(tloName);
					//remove the input from the Container hashtables
					_ObservedAttr.Remove(attrId);

					_ObservedInputs.Remove(tloName);
					logger.Info("Conditional Stop observing of" + tloName); 

					retval=true;
				}
			}
			return retval;
		}

		protected virtual void OnResultChanged(ResultChangedEventArgs e)
		{
			// Copying to a local first means an unsubscribe between the null check and the call
			// cannot leave a null delegate.
			ResultChangedEventHandler handler = ResultChanged;
			if(handler!=null)
			{
				handler(this, e);
			}
		}


		/// <summary>
		///  method for evaluation of jscript engine
		/// </summary>
		/// <param name="expr"></param>
		/// <returns></returns>
		private object JScriptEval(string expr)
		{
			// Returns the string form of the JScript result, for example a boolean true becomes
			// "true".
			return  Eval.JScriptEvaluate(expr, Engine).ToString();
		}

		/// <summary>
		/// check if all observer values are valid
		/// </summary>
		/// <returns></returns>
		private bool CheckStatusofInputs()
		{
			// An input counts as valid only when its attrFlags equals IsAttributeValueOk exactly,
			// so a value carrying extra flags counts as invalid. With no observed inputs the result
			// is false.
			bool result = true;
			if((_ObservedInputs!=null) &&(_ObservedInputs.Count>0))
			{
				InputInformation inputInfo;
				foreach ( DictionaryEntry attributeInfo in _ObservedInputs)
				{
					inputInfo=(InputInformation) attributeInfo.Value;       
					if (inputInfo.attrFlags != Types.tAttributeFlags.eAttribute_IsAttributeValueOk)
					{
						result = false;
						break;
					}
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		///  build the internal structure of this super element
		/// </summary>
		private void BuildTree()
		{
			#region ResultRef refereneces or new 
			//check for Type of node element
			//if true then typeI_result_ref
			//otherwise type condition
			if(Node.IF.Item.GetType()==typeof(Configuration.typeResultRef))
			{
				//set the value of the if and the else field as ID,
				//we will not access or really use the referenced objects,
				//since these are several thousands
				ResultTrue=((Configuration.typeResultRef) Node.IF.Item).Id;
			}
			else
			{	//create a new sub element of type condition
				// The child gets the same driver and on/offline index, so the whole tree observes
				// one kind of value.
				ResultTrue=new Conditional(_DeviceDriver, (Configuration.Condition)Node.IF.Item, _OnOffLineChange);
			}

			// check for Type of node element
			//if true then typeI_result_ref
			//otherwise type condition
			if(Node.ELSE.Item.GetType()==typeof(Configuration.typeResultRef))
			{
				//set the value of the if and the else field as ID,
				//we will not access or really use the referenced objects,
				//since these are several thousands
				ResultFalse=((Configuration.typeResultRef)Node.ELSE.Item).Id;
			}
			else
			{//create a new sub element of type condition
				ResultFalse=new Conditional(_DeviceDriver, (Configuration.Condition)Node.ELSE.Item, _OnOffLineChange);
			}
			#endregion
			//build tlo table
			BuildTLOTable();

		}

		/// <summary>
		/// 	get expression string,
		/// 	not nice, but fast an functional
		/// </summary>
		/// <returns></returns>
		private string GetExpressionString()
		{   
			//retrieve the inofiltration string from the 
			string result= Node.expression;
			//loop through all Inputs 
			//we have to ensure that the inputs are first
			//contained as str element as identified as
			//tloname
			InputInformation info;
			//foreach input of the conditional
			// replace the tlo with it's value, troughwhich
			// we get the right condition, since we use an
			// auxialary done by the related callback
			foreach(DictionaryEntry  inputpair in _Inputs)
			{
				//access the observed input
				info= GetInputValue(inputpair.Key.ToString());
				// Inputs that are not observed keep their "${name}" text, which JScript will then
				// fail to evaluate.
				if(info!=null)
				{
					// An observed input with no value yet becomes the JScript literal null.
					string text = "null";
					//get the current lastrecieved callback value
					string replacetext=inputpair.Value.ToString();
					//retrieve the latest observed result of the tlo
					if(info.ObserverResult != null)
					{
						text= GetStringValueFromAttr((Types.IAttributeValueBase)info.ObserverResult);
					}

					// String.Replace replaces every occurrence. For example, "${T} > 5 AND ${T} <
					// 9" with T = 7 becomes "7 > 5 AND 7 < 9".
					result= result.Replace(replacetext,text);

				}

			}
			return result;
		}

		/// <summary>
		///  Event Handler which is only called if te subcondition
		///  is on the active subpath
		///  
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CB_ResultChanged(object sender, ResultChangedEventArgs e)
		{
			//check for the right subpath  and sender
			// we have to check if we are on the subpath
			// and if the sub element is on the subpath

			if((ResultTrue.Equals(sender)&&_ActivePath )||
				(ResultFalse.Equals(sender)&&!_ActivePath))
			{
				//we have to check if all references objects 
				//are still OK..
				e.areValid =e.areValid && CheckStatusofInputs();
				_EvaluationResult = e.Result;
				//fire event that something changed! 
				OnResultChanged(e);
			}
		}


		/// <summary>
		/// The table is built only once. Each "${name}" maps name to its full placeholder text.
		/// </summary>
		private void BuildTLOTable()
		{
			//check if input already contain values
			if(_Inputs.Count==0)
			{
				#region Define Input TLO Regular Expression

				// The pattern matches "${...}" with no braces or '$' inside. For example, "${A}
				// AND ${B} OR ${A}" gives A → "${A}" and B → "${B}".
				string exprstring=Node.expression;
				//pattern definition for regular expression
				System.Text.RegularExpressions.Regex re= new System.Text.RegularExpressions.Regex(@"\$\{[^{}$]+\}");
				//define matching variable
				System.Text.RegularExpressions.Match match;
				//match as long as we can find references
				while (re.IsMatch(exprstring))
				{
					//get one match
					match = re.Match(exprstring); 
					//extract the reference string
					string tloString=exprstring.Substring(match.Index,match.Length);
					
					//clear tloName
					string tloName=tloString.Replace("${","").Replace("}","");
					
					//store the name as key for the result hashtable
					// as value we store the string conversion
					_Inputs.Add(tloName,tloString);
					//replace these tlo with "0" texts since these brackered text is
					// not valid syntax for our evalution engine
					//remove also brackets and dolar signs!
					exprstring = exprstring.Replace(tloString, "0");
				}

				#endregion
			}

		}

		/// <summary>
		/// Troubleshoot, replace html special character with javascript specific ones...
		/// </summary>
		/// <param name="expression"></param>
		/// <returns></returns>
		private string ReplaceLogicalCharacters(string expression)
		{
			// This is plain substring replacement, applied after the values are substituted. For
			// example, "1 AND 0 OR 1" becomes "1 && 0 || 1".
			string result = expression;
			// Look for AND
			result=result.Replace("AND", "&&");
			// look for OR
			result=result.Replace("OR", "||");            
			return result;
		}

		/// <summary>
		///  helper class represents the internal data structure 
		///  of observered tlo's
		/// </summary>
		private class InputInformation
		{
			/// <summary>
			/// One entry per observed TLO. It is shared by _ObservedInputs (keyed by name) and
			/// _ObservedAttr (keyed by attribute id), so an update through either table is seen by
			/// both.
			/// </summary>
			public string name;          /// name of the observed input
			public object ObserverResult;      /// result of the observers callback method
			public int attrId;           // required at least for the variant handling mechanism
			public Types.tParamFlags paramFlags;  // required at least for the variant handling mechanism
			public Types.tAttributeFlags attrFlags;     // required at least for the variant handling mechanism
			
			/// <summary>
			///  constructor
			/// </summary>
			/// <param name="Name"></param>
			/// <param name="inputResult"></param>
			/// <param name="attId"></param>
			/// <param name="attr"></param>
			/// <param name="param"></param>
			public InputInformation(string Name, object inputResult, int attId, 
				Types.tAttributeFlags attr,Types.tParamFlags param)
			{
				name=Name;
				ObserverResult=inputResult;
				attrId=attId;
				paramFlags =param;
				attrFlags=attr;
			}
			/// <summary>
			///  constructor
			/// </summary>
			/// <param name="Name"></param>
			public InputInformation(string Name)
			{
				// Zero flags do not equal IsAttributeValueOk, so an input is invalid until a value
				// arrives.
				name=Name;
				ObserverResult=null;
				attrId=0;
				paramFlags=(Types.tParamFlags)0;
				attrFlags=(Types.tAttributeFlags)0;
			}

		}

		/// <summary>
		/// areValid is settable so that a parent can narrow a child's validity before passing the
		/// same args on.
		/// </summary>
		public class ResultChangedEventArgs : EventArgs
		{
			private object eventResult;
			/// indicate if values of the input path are valid
			/// there is no further need for having more inputs
			/// than the first element in case that all other 
			/// inputs are invalid...
			private bool isValid;

			public ResultChangedEventArgs(object Result,bool valid)
			{
				eventResult = Result;
				isValid= valid;
			}

			public object Result 
			{
				get
				{
					return eventResult;
				}
				set
				{
					eventResult= value;
				}
			}

			public bool areValid 
			{
				get
				{
					return isValid;
				}
				set
				{
					isValid= value;
				}
			}
		}

		
	}
}
