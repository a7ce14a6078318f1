/*
 * Holds plain data records for activities, messages, goals, weights and meals, each a set of
 * private fields behind get/set properties with no checks. Every class has a parameterless
 * constructor that chains to the full one with placeholder values, and no constructor sets the Id,
 * so it stays 0 until assigned. Usuario keeps Atividade, Meta, Peso and Refeicao objects in its
 * ArrayList histories and casts them back on read.
 */
namespace WebApplication2.basicas {
	
	
	public class Atividade {
		// Variaveis de Atividade
		private int _idAtividade;
		private string _tipo;
		private int _duracao;
		private int _intensidade;
		private int _caloriasQueimadas;
		private System.DateTime _data;
		/// <summary>
		/// Placeholder activity: type "Nenhum", zero duration, intensity and calories, and new
		/// DateTime(), which equals DateTime.MinValue.
		/// </summary>
		public Atividade() : 
				this("Nenhum", 0, 0, 0, new System.DateTime()) {
		}
		
		/// <summary>
		/// O construtor da classe Atividade que recebe 5 parametros.
		/// </summary>
		public Atividade(string tipo, int duracao, int intensidade, 
				int caloriasQueimadas, System.DateTime data) {
			// Parameters are stored as given, so negative or zero values are kept; _idAtividade is
			// left at 0.
			this._tipo = tipo;
			this._intensidade = intensidade;
			this._duracao = duracao;
			this._data = data;
			this._caloriasQueimadas = caloriasQueimadas;
		}
		public int Id {
			get {
				return this._idAtividade;
			}
			set {
				this._idAtividade = value;
			}
		}
		/// <summary>
		/// Calorias exposes _caloriasQueimadas; Duracao and Intensidade below are plain ints with
		/// no unit or range checks.
		/// </summary>
		public int Calorias {
			get {
				return this._caloriasQueimadas;
			}
			set {
				this._caloriasQueimadas = value;
			}
		}
		public System.DateTime Data {
			get {
				return this._data;
			}
			set {
				this._data = value;
			}
		}
		public int Duracao {
			get {
				return this._duracao;
			}
			set {
				this._duracao = value;
			}
		}
		public int Intensidade {
			get {
				return this._intensidade;
			}
			set {
				this._intensidade = value;
			}
		}
		public string Tipo {
			get {
				return this._tipo;
			}
			set {
				this._tipo = value;
			}
		}
	}
    /// <summary>
    /// Esta classe permitirá que o Usuario insira
    /// uma nova mensagem para o seu personal.
    /// </summary>
    public class Mensagem
    {
        //Variaveis de mensagem
        private int _idMsg;
        private string _texto;
        private System.DateTime _data;
        private string _remetente;

        /// <summary>
        /// Default message has empty text, DateTime.MinValue as its date and "Nenhum" as its
        /// sender.
        /// </summary>
        public Mensagem()
            : this("", new System.DateTime(), "Nenhum")
        {
        }

        /// <summary>
        /// O construtor da classe Mensagem que recebe 3 parametros.
        /// </summary>
        public Mensagem(string txt, System.DateTime data, string remetente)
        {
            // Arguments come in the order text, date, sender, which is not the field declaration
            // order.
            this._texto = txt;
            this._data = data;
            this._remetente = remetente;
        }

        public int Id
        {
            get
            {
                return this._idMsg;
            }
            set
            {
                this._idMsg = value;
            }
        }

        public System.DateTime Data
        {
            get
            {
                return this._data;
            }
            set
            {
                this._data = value;
            }
        }

        public string Remetente
        {
            get
            {
                return this._remetente;
            }
            set
            {
                this._remetente = value;
            }
        }

        public string Texto
        {
            get
            {
                return this._texto;
            }
            set
            {
                this._texto = value;
            }
        }
    }

	/// <summary>
	/// Esta classe permite que o usuário inclua e acompanhe suas metas.
	/// </summary>
	public class Meta {
		
		private int _idMetas;
		private string _descricao;
		private System.DateTime _dataDaConquista;
		private string _fichaExercicios;
		
		/// <summary>
		/// The default goal passes null for the third argument, so Ficha returns null on such an
		/// object and code reading it must allow for that.
		/// </summary>
		public Meta() : 
				this("Nenhuma", new System.DateTime(), null) {
		}
		
		/// <summary>
		/// O construtor da classe Meta que recebe 3 parametros.
		/// </summary>
		public Meta(string descricao, System.DateTime data, string ficha) {
			this._descricao = descricao;
			this._dataDaConquista = data;
			this._fichaExercicios = ficha;
		}
		public int Id {
			get {
				return this._idMetas;
			}
			set {
				this._idMetas = value;
			}
		}
		/// <summary>
		/// Data reads and writes _dataDaConquista, the only date field of Meta.
		/// </summary>
		public System.DateTime Data {
			get {
				return this._dataDaConquista;
			}
			set {
				this._dataDaConquista = value;
			}
		}
		public string Descricao {
			get {
				return this._descricao;
			}
			set {
				this._descricao = value;
			}
		}
		public string Ficha {
			get {
				return this._fichaExercicios;
			}
			set {
				this._fichaExercicios = value;
			}
		}
	}
	
	public class Peso {
		
		private double _kg;
		private System.DateTime _data;
		private int _id;
		
		/// <summary>
		/// The default weight has Kilogramas 0 and date DateTime.MinValue; the int literal 0
		/// converts to double.
		/// </summary>
		public Peso() : 
				this(0, new System.DateTime()) {
		}
		
		/// <summary>
		/// O construtor da classe Peso que recebe 2 parametros.
		/// </summary>
		public Peso(double kg, System.DateTime data) {
			this._kg = kg;
			this._data = data;
		}
		
		public int Id {
			get {
				return this._id;
			}
			set {
				this._id = value;
			}
		}
		
		public System.DateTime Data {
			get {
				return this._data;
			}
			set {
				this._data = value;
			}
		}
		
		/// <summary>
		/// Kilogramas is a double, so a fractional value such as 72.5 is kept as passed.
		/// </summary>
		public double Kilogramas {
			get {
				return this._kg;
			}
			set {
				this._kg = value;
			}
		}
	}
	
	/// <summary>
	/// Esta classe permite que o usuário insira uma nova refeição no
	/// sistema. Uma refeicao possui alimentos e é 1 ingresso para 
	/// as pontuações que a o sistema propõe.
	/// </summary>
	public class Refeicao {
		private int _idRefeicao;
		private int _coposDeAgua;
		private System.DateTime _data;
		private string _tipo;
		private int _calorias;
		private string _descricao;
		private string _infoNutricionais;
		private string _nome;
		
		/// <summary>
		/// Default meal: no glasses of water, DateTime.MinValue, empty Tipo and Descricao, zero
		/// calories, null infoNutricionais and Nome "Nenhuma"; only infoNutricionais is null here.
		/// </summary>
		public Refeicao() : 
				this(0, new System.DateTime(), "", 0, "", null, "Nenhuma") {
		}
		
		/// <summary>
		/// O construtor da classe Refeicao que recebe 7 parametros.
		/// </summary>
		public Refeicao(int coposDeAgua, System.DateTime data, string tipo, 
				int calorias, string descricao, string infoNutricionais,
				string nome) {
			// Arguments arrive in the order copos, data, tipo, calorias, descricao,
			// infoNutricionais, nome, which differs from the field declaration order; the last
			// three are adjacent strings, so callers must keep their positions straight.
			this._coposDeAgua = coposDeAgua;
			this._data = data;
			this._tipo = tipo;
			this._calorias = calorias;
			this._descricao = descricao;
			this._infoNutricionais = infoNutricionais;
			this._nome = nome;
		}
		
		public int Id {
			get {
				return this._idRefeicao;
			}
			set {
				this._idRefeicao = value;
			}
		}
		
		public int Copos_De_Agua {
			get {
				return this._coposDeAgua;
			}
			set {
				this._coposDeAgua = value;
			}
		}
		
		public System.DateTime Data {
			get {
				return this._data;
			}
			set {
				this._data = value;
			}
		}
		
		public string Tipo {
			get {
				return this._tipo;
			}
			set {
				this._tipo = value;
			}
		}
		
		public int Calorias {
			get {
				return this._calorias;
			}
			set {
				this._calorias = value;
			}
		}
		
		public string Descricao {
			get {
				return this._descricao;
			}
			set {
				this._descricao = value;
			}
		}
		
		/// <summary>
		/// This property name starts with a lower-case letter, unlike its siblings, so code that
		/// binds or reflects by property name must use that exact spelling.
		/// </summary>
		public string infoNutricionais {
			get {
				return this._infoNutricionais;
			}
			set {
				this._infoNutricionais = value;
			}
		}
		
		public string Nome {
			get {
				return this._nome;
			}
			set {
				this._nome = value;
			}
		}
	}
}
