/*
 * Stores one record's decimal sizes, a double rotation, two flags, several strings, a path, a list
 * of part entities, a string array, two int indexes and two enum values. These are plain get/set
 * properties with no checks or logic linking them. Every accessor is marked NoInlining, so each
 * read and write stays an actual method call. Callers may fill and read the members in any order.
 */
namespace Fentavan.DataCutritePartner.RectUtil.Model
{
    using System;
    using System.Collections.Generic;
    using Fentavan.DataCutritePartner.Data;
    using Fentavan.DataCutritePartner.Entity.DataModel;
    using Fentavan.DataCutritePartner.Model;
    using Fentavan.DataCutritePartner.Utility.SawFile;

    /// <summary>
    /// Runtime serialization of a Serializable class writes its private fields by name, so renaming
    /// or retyping a backing field changes the serialized form.
    /// </summary>
    [Serializable]
    public class BolckSize
    {
        /// <summary>
        /// Width and Height are decimal while rotation is double, so arithmetic mixing them needs
        /// an explicit conversion. The setters take any value, including zero or negative.
        /// </summary>
        private decimal _width;

        public decimal Width
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _width;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _width = value;
            }
        }

        private decimal _height;

        public decimal Height
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _height;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _height = value;
            }
        }

        /// <summary>
        /// Defaults to 0. The setter stores any double unchanged, including NaN or infinity.
        /// </summary>
        private double _rotation;

        public double rotation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _rotation;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _rotation = value;
            }
        }

        /// <summary>
        /// Both flags default to false until set.
        /// </summary>
        private bool _isExChangeWH;

        public bool isExChangeWH
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _isExChangeWH;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _isExChangeWH = value;
            }
        }

        private bool _isRenamant;

        public bool isRenamant
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _isRenamant;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _isRenamant = value;
            }
        }

        /// <summary>
        /// The string properties start as null, not empty, until assigned.
        /// </summary>
        private string _matName;

        public string matName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _matName;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _matName = value;
            }
        }

        private string _barCode;

        public string barCode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _barCode;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _barCode = value;
            }
        }

        private string _partName;

        public string partName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _partName;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _partName = value;
            }
        }

        /// <summary>
        /// The getter hands back the stored NestPath reference itself, so changes made through it
        /// show up in this record.
        /// </summary>
        private NestPath _path;

        public NestPath path
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _path;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _path = value;
            }
        }

        private string _partId;

        public string PartId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _partId;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _partId = value;
            }
        }

        /// <summary>
        /// Starts null. The getter returns the stored list itself, so a caller that adds or removes
        /// entries changes this record's contents.
        /// </summary>
        private List<PartEntity> _opPartEntity;

        public List<PartEntity> OpPartEntity
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _opPartEntity;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _opPartEntity = value;
            }
        }

        /// <summary>
        /// The setter keeps whatever string it is given, null included, with no trimming or
        /// parsing.
        /// </summary>
        private string _oriStrCmd;

        public string OriStrCmd
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _oriStrCmd;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _oriStrCmd = value;
            }
        }

        /// <summary>
        /// The stored array reference is returned as is, so element writes by a caller land in this
        /// record.
        /// </summary>
        private string[] _partArr;

        public string[] PartArr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _partArr;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _partArr = value;
            }
        }

        /// <summary>
        /// Both int indexes default to 0 and take any int, negatives included.
        /// </summary>
        private int _imageIndex;

        public int ImageIndex
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _imageIndex;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _imageIndex = value;
            }
        }

        private int _internalPartIndex;

        public int InternalPartIndex
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _internalPartIndex;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _internalPartIndex = value;
            }
        }

        /// <summary>
        /// Defaults to the zero value of RenmantType, whether or not that enum names a member with
        /// value 0.
        /// </summary>
        private RenmantType _renmantType;

        public RenmantType RenmantType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _renmantType;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _renmantType = value;
            }
        }

        /// <summary>
        /// Likewise defaults to the zero value of PartType.
        /// </summary>
        private PartType _partType;

        public PartType PartType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _partType;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _partType = value;
            }
        }

        /// <summary>
        /// The constructor sets nothing, so every member starts at its type's default: 0, false or
        /// null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BolckSize()
        {
        }
    }
}
