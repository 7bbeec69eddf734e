namespace XMLKatalog.Properties
{
	/// <summary>
	///   Yerelleştirilmiş dizeler vb. aramak için kullanılan, tür olarak denetlenen bir kaynak sınıfı.
	/// </summary>
	// Bu sınıf ResGen veya Visual Studio gibi bir araç kullanılarak StronglyTypedResourceBuilder
	// sınıfı tarafından otomatik olarak oluşturuldu.
	// Bir üye eklemek veya kaldırmak için .ResX dosyanızı düzenleyin ve sonra ResGen
	// komutunu /str seçeneğiyle yeniden çalıştırın veya VS projenizi yeniden oluşturun.
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	internal class Resources
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		/// <summary>
		///   Bu sınıf tarafından kullanılan, önbelleğe alınmış ResourceManager örneğini döndürür.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					System.Resources.ResourceManager temp = new System.Resources.ResourceManager("XMLKatalog.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		/// <summary>
		///   Tüm kaynak aramaları için bu geçerli iş parçacığının CurrentUICulture özelliğini
		///   geçersiz kılar.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}

			set
			{
				resourceCulture = value;
			}
		}

		/// <summary>
		///   System.Drawing.Bitmap türünde yerelleştirilmiş bir resim arar.
		/// </summary>
		internal static System.Drawing.Bitmap belronex
		{
			get
			{
				object obj = ResourceManager.GetObject("belronex", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		/// <summary>
		///   System.Drawing.Bitmap türünde yerelleştirilmiş bir resim arar.
		/// </summary>
		internal static System.Drawing.Bitmap belronexIletisim
		{
			get
			{
				object obj = ResourceManager.GetObject("belronexIletisim", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
	}
}
