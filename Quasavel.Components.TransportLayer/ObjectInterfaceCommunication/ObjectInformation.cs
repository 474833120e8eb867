/*
 * Describes an object as a tree: its name, version, address, method and subobject counts, its
 * methods, and nested ObjectInformation children.
 */
using System;
using System.Collections.Generic;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
	public class ObjectInformation
	{
        public string mName;
        public string mVersion;
        public ObjectAddress mAddress;
        public int mNumberOfMethods;
        public int mNumberOfSubobjects;
        public List<MethodInformation> mMethods;
		public List<ObjectInformation> mSubobjects;
		internal bool mValid;

		public ObjectInformation()
		{
			mName = String.Empty;
			mVersion = String.Empty;
			mAddress = new ObjectAddress();
            mMethods = new List<MethodInformation>();
			mSubobjects = new List<ObjectInformation>();
		}

		/// <summary>
		/// Creates new lists but shares the source's method and subobject entries, so children are
		/// not cloned. Counts are copied as stored. A null source yields empty strings and a new
		/// address. mValid is not copied, so a copy reports IsValid false until internal code sets
		/// it.
		/// </summary>
		public ObjectInformation( ObjectInformation objectInformation )
		{
            mMethods = new List<MethodInformation>();
			mSubobjects = new List<ObjectInformation>();

			if ( objectInformation == null )
			{
				mName = String.Empty;
				mVersion = String.Empty;
				mAddress = new ObjectAddress();
				return;
			}

			mName = objectInformation.mName;
			mVersion = objectInformation.mVersion;
			mAddress = objectInformation.mAddress;
			mNumberOfMethods = objectInformation.mNumberOfMethods;
			mNumberOfSubobjects = objectInformation.mNumberOfSubobjects;

            if (objectInformation.mMethods != null)
			{
                foreach (MethodInformation methodInfo in objectInformation.mMethods)
				{
                    mMethods.Add(methodInfo);
				}
			}

			if (objectInformation.mSubobjects != null)
			{
				foreach (ObjectInformation subobject in objectInformation.mSubobjects)
				{
					mSubobjects.Add(subobject);
				}
			}
		}

		public bool IsValid
		{
			get { return mValid; }
		}
	}
}
