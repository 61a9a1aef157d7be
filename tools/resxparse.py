# Reads a form's InitializeComponent code (all its parts) and returns what resxgen.py needs.
import re, os, glob

def metodos(texto):
	"""Bodies of the InitializeComponent* methods of a file."""
	res = []
	for m in re.finditer(r'void\s+InitializeComponent\w*\s*\(\s*\)\s*\{', texto):
		i = m.end(); nivel = 1; cad = False
		while nivel and i < len(texto):
			c = texto[i]
			if cad:
				if c == '\\': i += 1
				elif c == '"': cad = False
			elif c == '"': cad = True
			elif c == '{': nivel += 1
			elif c == '}': nivel -= 1
			i += 1
		res.append(texto[m.end():i - 1])
	return res

def leer(dirfuente, clase):
	"""Gathers the InitializeComponent text of every file whose ResourceManager is typeof(clase)."""
	pat = re.compile(r'ResourceManager\s*\(\s*typeof\s*\(\s*(SCALENET\.)?' + clase + r'\s*\)\s*\)')
	cuerpo = []
	for f in sorted(glob.glob(os.path.join(dirfuente, '*.cs'))):
		t = open(f, encoding='utf-8', errors='replace').read()
		if pat.search(t):
			cuerpo += [b for b in metodos(t)]
	return '\n'.join(cuerpo)

class Forma:
	def __init__(self, texto):
		texto = re.sub(r'\(\(\s*(?:System\.Windows\.Forms\.)?Control\s*\)\s*\(\s*this\.(\w+)\s*\)\s*\)', r'this.\1', texto)
		self.tipos = {}      # name -> type of the new object
		self.hijos = {}      # parent -> [children] in Add order (parent '$this' for the form)
		self.padre = {}
		self.claves = {}     # key -> cast ('string' for GetString, None for uncast)
		self.aplica = []     # names passed to ApplyResources
		self.eventos = {}    # name -> [handler]
		self.props = {}      # name -> {prop: literal} for literal settings
		for m in re.finditer(r'this\.(\w+)\s*=\s*new\s+([\w.]+)\s*\(', texto):
			self.tipos.setdefault(m.group(1), m.group(2).split('.')[-1])
		for m in re.finditer(r'(this(?:\.\w+)?)\.(Controls|MenuItems|Buttons|Columns|Panels|GridColumnStyles|TableStyles|TabPages)\.Add\(\s*this\.(\w+)\s*\)', texto):
			self._hijo(m.group(1), m.group(3))
		for m in re.finditer(r'(this(?:\.\w+)?)\.(Controls|MenuItems|Buttons|Columns|Panels|GridColumnStyles|TableStyles|TabPages)\.AddRange\(\s*new\s+[\w.]+\s*\[\s*\]\s*\{([^}]*)\}', texto):
			for h in re.findall(r'this\.(\w+)', m.group(3)):
				self._hijo(m.group(1), h)
		for m in re.finditer(r'\(\s*([\w.]+)\s*\)\s*\(?\s*resources\.GetObject\("([^"]+)"\)', texto):
			self.claves[m.group(2)] = m.group(1).split('.')[-1]
		for m in re.finditer(r'resources\.GetObject\("([^"]+)"\)', texto):
			self.claves.setdefault(m.group(1), None)
		for m in re.finditer(r'resources\.GetString\("([^"]+)"\)', texto):
			self.claves.setdefault(m.group(1), 'string')
		for m in re.finditer(r'resources\.ApplyResources\(\s*this(?:\.(\w+))?\s*,\s*"([^"]+)"', texto):
			self.aplica.append(m.group(2))
		for m in re.finditer(r'this\.(\w+)\.(\w+)\s*\+=\s*new\s+[\w.]+\(\s*this\.(\w+)\s*\)', texto):
			self.eventos.setdefault(m.group(1), []).append(m.group(2) + ':' + m.group(3))
		for m in re.finditer(r'this\.(\w+)\.(\w+)\s*=\s*([^;]*?)\s*;', texto):
			if 'resources.' not in m.group(3):
				self.props.setdefault(m.group(1), {})[m.group(2)] = m.group(3)

	def _hijo(self, p, h):
		p = '$this' if p == 'this' else p[5:]
		if h in self.padre: return
		self.padre[h] = p
		self.hijos.setdefault(p, []).append(h)
