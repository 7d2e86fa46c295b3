/*
 * Holds the data of one model as a plain record. It carries lists of profile segments, profiles,
 * edges, sub-models and parameters, placement values such as scale, position, center and the
 * rotations, sizes, identifiers, text and flags. Each public property reads and writes its own
 * private field directly, with no validation, copying or derived values. No constructor sets
 * anything, so lists, objects, strings and nullable values start as null, while the plain int and
 * bool members start as 0 and false.
 */
using System;
using System.Collections.Generic;



namespace ELTATO.DataTransform.Models
{
	/// <summary>
	/// Marked serializable so field-based runtime formatters can store the private backing fields
	/// below; those formatters record field names, so renaming a field changes the stored form.
	/// </summary>
	[Serializable]
	public class ParamModel
	{
		/// <summary>
		/// Never assigned here, so it stays null until a caller sets it; code reading any of the
		/// lists must check for null rather than expect an empty list.
		/// </summary>
		private List<ProfileSegmentsItem> _profileSegments;

		private List<ProfilesItem> _profiles;

		private List<EdgeItem> _edges;

		private Scale _scale;

		private Position _position;

		private List<SubModels> _subModels;

		/// <summary>
		/// Nullable so an unset value (null) stays distinct from 0; the bool? fields further down
		/// work the same way, with null distinct from false.
		/// </summary>
		private int? _standard;

		/// <summary>
		/// Plain bool, so an object never given this value reads as false; the same default applies
		/// to the other non-nullable bools, and _prodCatId defaults to 0.
		/// </summary>
		private bool _ignore;

		/// <summary>
		/// Shares its item type with _constParameters and _ignoreParameters; the three are separate
		/// references, and nothing here keeps them in step or moves items between them.
		/// </summary>
		private List<ConstParametersItem> _parameters;

		private Center _center;

		private int _prodCatId;

		private Rotate _rotate;

		/// <summary>
		/// Uses the same Rotate type as _rotate, so a Rotate value fits either field directly,
		/// while the absolute rotation fields below each have their own type.
		/// </summary>
		private Rotate _rotateDegree;

		private AbsPosition _absPosition;

		private AbsRotation _absRotation;

		private AbsRotationDegree _absRotationDegree;

		private string _roomId;

		private bool _accessoryModel;

		private string _obsBrandGoodId;

		private bool _deleted;

		private List<ConstParametersItem> _constParameters;

		private List<ConstParametersItem> _ignoreParameters;

		private bool _modelAvailable;

		private bool _textureAvailable;

		private ModelCostInfo _modelCostInfo;

		private string _textureObsBrandGoodId;

		private string _modelName;

		private BoxSize _boxSize;

		private string _modelBrandGoodName;

		private string _textureName;

		private string _modelBrandGoodCode;

		private string _modelProductNumber;

		private Size _size;

		private string _id;

		private string _remark;

		private string _installationCode;

		private string _textureCustomCode;

		private bool? _nonReviewComponent;

		private bool? _needQuotation;

		private bool? _isEdited;

		/// <summary>
		/// Same Size type as _size; nothing here copies one into the other, but if a caller assigns
		/// the same instance to both, a change made through one is seen through the other.
		/// </summary>
		private Size _customSize;

		private string _customCode;

		private string _modelNumber;

		private string _baseTexture;

		private string _channel;

		private bool? _pathNotRectangle;

		private bool? _holeExist;

		/// <summary>
		/// The getter hands out the stored list itself, so adding to or removing from the returned
		/// list changes this model; every list property here behaves the same way.
		/// </summary>
		public List<ProfileSegmentsItem> profileSegments
		{
			get
			{
				return _profileSegments;
			}
			set
			{
				_profileSegments = value;
			}
		}

		public List<ProfilesItem> profiles
		{
			get
			{
				return _profiles;
			}
			set
			{
				_profiles = value;
			}
		}

		public List<EdgeItem> edges
		{
			get
			{
				return _edges;
			}
			set
			{
				_edges = value;
			}
		}

		public Scale scale
		{
			get
			{
				return _scale;
			}
			set
			{
				_scale = value;
			}
		}

		public Position position
		{
			get
			{
				return _position;
			}
			set
			{
				_position = value;
			}
		}

		public List<SubModels> subModels
		{
			get
			{
				return _subModels;
			}
			set
			{
				_subModels = value;
			}
		}

		/// <summary>
		/// Returns null when nothing was set; a caller that needs a number must test HasValue or
		/// supply its own default.
		/// </summary>
		public int? standard
		{
			get
			{
				return _standard;
			}
			set
			{
				_standard = value;
			}
		}

		public bool ignore
		{
			get
			{
				return _ignore;
			}
			set
			{
				_ignore = value;
			}
		}

		public List<ConstParametersItem> parameters
		{
			get
			{
				return _parameters;
			}
			set
			{
				_parameters = value;
			}
		}

		public Center center
		{
			get
			{
				return _center;
			}
			set
			{
				_center = value;
			}
		}

		/// <summary>
		/// Reads 0 if never set, which cannot be told apart from a real 0 value.
		/// </summary>
		public int prodCatId
		{
			get
			{
				return _prodCatId;
			}
			set
			{
				_prodCatId = value;
			}
		}

		public Rotate rotate
		{
			get
			{
				return _rotate;
			}
			set
			{
				_rotate = value;
			}
		}

		public Rotate rotateDegree
		{
			get
			{
				return _rotateDegree;
			}
			set
			{
				_rotateDegree = value;
			}
		}

		public AbsPosition absPosition
		{
			get
			{
				return _absPosition;
			}
			set
			{
				_absPosition = value;
			}
		}

		public AbsRotation absRotation
		{
			get
			{
				return _absRotation;
			}
			set
			{
				_absRotation = value;
			}
		}

		public AbsRotationDegree absRotationDegree
		{
			get
			{
				return _absRotationDegree;
			}
			set
			{
				_absRotationDegree = value;
			}
		}

		public string roomId
		{
			get
			{
				return _roomId;
			}
			set
			{
				_roomId = value;
			}
		}

		public bool accessoryModel
		{
			get
			{
				return _accessoryModel;
			}
			set
			{
				_accessoryModel = value;
			}
		}

		public string obsBrandGoodId
		{
			get
			{
				return _obsBrandGoodId;
			}
			set
			{
				_obsBrandGoodId = value;
			}
		}

		public bool deleted
		{
			get
			{
				return _deleted;
			}
			set
			{
				_deleted = value;
			}
		}

		/// <summary>
		/// Assigning null is accepted and simply clears the reference; no setter in this class
		/// rejects any value.
		/// </summary>
		public List<ConstParametersItem> constParameters
		{
			get
			{
				return _constParameters;
			}
			set
			{
				_constParameters = value;
			}
		}

		public List<ConstParametersItem> ignoreParameters
		{
			get
			{
				return _ignoreParameters;
			}
			set
			{
				_ignoreParameters = value;
			}
		}

		public bool modelAvailable
		{
			get
			{
				return _modelAvailable;
			}
			set
			{
				_modelAvailable = value;
			}
		}

		public bool textureAvailable
		{
			get
			{
				return _textureAvailable;
			}
			set
			{
				_textureAvailable = value;
			}
		}

		public ModelCostInfo modelCostInfo
		{
			get
			{
				return _modelCostInfo;
			}
			set
			{
				_modelCostInfo = value;
			}
		}

		public string textureObsBrandGoodId
		{
			get
			{
				return _textureObsBrandGoodId;
			}
			set
			{
				_textureObsBrandGoodId = value;
			}
		}

		public string modelName
		{
			get
			{
				return _modelName;
			}
			set
			{
				_modelName = value;
			}
		}

		public BoxSize boxSize
		{
			get
			{
				return _boxSize;
			}
			set
			{
				_boxSize = value;
			}
		}

		public string modelBrandGoodName
		{
			get
			{
				return _modelBrandGoodName;
			}
			set
			{
				_modelBrandGoodName = value;
			}
		}

		public string textureName
		{
			get
			{
				return _textureName;
			}
			set
			{
				_textureName = value;
			}
		}

		public string modelBrandGoodCode
		{
			get
			{
				return _modelBrandGoodCode;
			}
			set
			{
				_modelBrandGoodCode = value;
			}
		}

		public string modelProductNumber
		{
			get
			{
				return _modelProductNumber;
			}
			set
			{
				_modelProductNumber = value;
			}
		}

		public Size size
		{
			get
			{
				return _size;
			}
			set
			{
				_size = value;
			}
		}

		public string id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		public string remark
		{
			get
			{
				return _remark;
			}
			set
			{
				_remark = value;
			}
		}

		public string installationCode
		{
			get
			{
				return _installationCode;
			}
			set
			{
				_installationCode = value;
			}
		}

		public string textureCustomCode
		{
			get
			{
				return _textureCustomCode;
			}
			set
			{
				_textureCustomCode = value;
			}
		}

		/// <summary>
		/// Three-state flag that is true, false or null when unset; comparing it to true treats
		/// null the same as false.
		/// </summary>
		public bool? nonReviewComponent
		{
			get
			{
				return _nonReviewComponent;
			}
			set
			{
				_nonReviewComponent = value;
			}
		}

		public bool? needQuotation
		{
			get
			{
				return _needQuotation;
			}
			set
			{
				_needQuotation = value;
			}
		}

		public bool? isEdited
		{
			get
			{
				return _isEdited;
			}
			set
			{
				_isEdited = value;
			}
		}

		public Size customSize
		{
			get
			{
				return _customSize;
			}
			set
			{
				_customSize = value;
			}
		}

		public string customCode
		{
			get
			{
				return _customCode;
			}
			set
			{
				_customCode = value;
			}
		}

		public string modelNumber
		{
			get
			{
				return _modelNumber;
			}
			set
			{
				_modelNumber = value;
			}
		}

		public string baseTexture
		{
			get
			{
				return _baseTexture;
			}
			set
			{
				_baseTexture = value;
			}
		}

		public string channel
		{
			get
			{
				return _channel;
			}
			set
			{
				_channel = value;
			}
		}

		public bool? pathNotRectangle
		{
			get
			{
				return _pathNotRectangle;
			}
			set
			{
				_pathNotRectangle = value;
			}
		}

		/// <summary>
		/// Last of the nullable flags; like the others it is stored and returned unchanged, and
		/// nothing in this class derives it from the profile or edge data above.
		/// </summary>
		public bool? holeExist
		{
			get
			{
				return _holeExist;
			}
			set
			{
				_holeExist = value;
			}
		}
	}
}
