#!/usr/bin/env python3
# Writes src/SCALENET/X.resx and X.en-US.resx for a localizable form X from its InitializeComponent
# code: a value for every key it reads, a plain flow layout in Controls.Add order, and the texts.
# Texts come from the existing X.resx / X.en-US.resx, overridden by an optional table
# (python file defining TEXTOS = {form: {"control" or "control.Prop": (es, en)}}).
# Usage: python3 tools/resxgen.py [--textos file.py] Form...   (rerun after InitializeComponent changes)
import sys, os, re, xml.etree.ElementTree as ET
sys.path.insert(0, os.path.dirname(os.path.abspath(__file__)))
from resxparse import leer, Forma

RAIZ = os.path.join(os.path.dirname(os.path.abspath(__file__)), '..', 'src', 'SCALENET')
ARCHIVO = {'WUSER': 'Wuser'}
M, G, ANCHO = 8, 6, 760
TIPOS = {'bool': 'System.Boolean, mscorlib', 'Boolean': 'System.Boolean, mscorlib',
	'int': 'System.Int32, mscorlib', 'Int32': 'System.Int32, mscorlib',
	'char': 'System.Char, mscorlib', 'Char': 'System.Char, mscorlib',
	'Point': 'System.Drawing.Point, D', 'Size': 'System.Drawing.Size, D',
	'ContentAlignment': 'System.Drawing.ContentAlignment, D', 'Font': 'System.Drawing.Font, D'}
JUNTO = 'caption of '
# typed values a table may set; kept from the existing .resx when they differ from the default
FIJOS = {'Visible': 'True', 'PasswordChar': '', 'Multiline': 'False', 'ScrollBars': 'None', 'AutoScroll': 'False'}
NULOS = ('Image', 'BackgroundImage', 'Icon', 'ImageListStreamer')
CAJAS = ('TextBox', 'FormattedTextBox', 'MaskedTextBox')
ENTRA = {'TextBox': (120, 20), 'FormattedTextBox': (120, 20), 'MaskedTextBox': (120, 20),
	'ComboBox': (130, 21), 'ListBox': (160, 120), 'ListView': (380, 180), 'DataGrid': (420, 160),
	'TreeView': (200, 260), 'RichTextBox': (380, 100), 'ProgressBar': (300, 20), 'HScrollBar': (120, 17),
	'Acceso': (100, 20)}

# per form: containers laid out as rows of named controls (a grid), sizes kept, fixed places
FILAS = {
	'WCONFIG': {'tabPage2': [['label27', 'label28', 'label29', 'label30']] +
		[['NRen%d' % (i - 1) if i < 10 else 'label1', 'texto_encabezado%d' % i, 'tamano_encabezado%d' % i,
		'alineacion_encabezado%d' % i] for i in range(1, 11)]},
	'Preview': {'panel3': [['for%d' % (3 * j + i + 1) for i in range(3)] for j in range(20)]},
}
TAMANOS = {
	'NETWORK': {'panel1': (620, 610), 'tvwConnects': (220, 610)},
	'Editar': {'dtG': (720, 420)},
	'AsigPLU': {'lsVplu': (300, 380), 'lsVart': (300, 380), 'acceso1': (560, 300)},
	'AsigAGENT': {'lsV1': (300, 380), 'lsV2': (300, 380), 'acceso1': (560, 300)},
	'Preview': {'List4': (160, 160), 'for': (150, 20), 'label': (30, 20), 'Shape1': (60, 20)},
	'WARTI': {'Panel1': (709, 281), 'dtG': (709, 160)},
	'WCONFIG': {'tamano_encabezado': (70, 21), 'alineacion_encabezado': (100, 21), 'texto_encabezado': (240, 20),
		'tabControl1': (600, 370)},
}
# Preview moves its hidden lists List1-3 onto the format cell they edit (Preview.3.cs).
# Avance: 384 pixels wide until its ">" button widens it to 880 to show txtMensaje (Avance.cs)
# the popups AsigPLU and AsigAGENT fill NETWORK's panel1 (620 x 610, less the popup's own margins); the code
# sizes their first list 500x400 (alone), 304x400 (beside the second) or 500x200 (over the 578x234 keys of
# acceso1) and moves txtStatus to x 112, y ys (under the list) or y 300 (over the keys)
def _asig(l1, l2, ys):
	return {'$this': (600, 566), 'label2': (8, 48, 60, 20), 'n_scale': (72, 48, 50, 20), 'label3': (130, 48, 80, 20),
		'txtIPRemoto': (214, 48, 110, 20), 'label1': (332, 48, 100, 20), 'nserie': (436, 48, 150, 20),
		'label5': (8, 74, 296, 20), 'label4': (318, 74, 274, 20), l1: (8, 98, 500, 400), l2: (318, 98, 274, 400),
		'acceso1': (8, 324, 584, 234), 'txtStatus': (112, ys, 480, 20)}
ANCHOS = {'NETWORK': 880, 'WCONFIG': 620}
# values other than the defaults: NETWORK's code narrows the group box resumen to 510x310 around acceso2,
# whose keys need 578x234, so acceso2 follows the box and scrolls
VALORES = {'NETWORK': {'acceso2.Anchor': 'Top, Bottom, Left, Right', 'acceso2.AutoScroll': 'True'}}
SITIOS = {'Menu': {'$this': (960, 830)}, 'Preview': {'List1': (8, 40, 160, 120), 'List2': (8, 40, 160, 120), 'List3': (8, 40, 160, 120)},
	'NETWORK': {'resumen': (8, 8, 560, 420), 'button1': (8, 20, 100, 24), 'guardar': (114, 20, 110, 24),
		'cerrar': (230, 20, 80, 24), 'ListBasc': (8, 50, 540, 360), 'acceso2': (8, 50, 540, 360)},
	'AsigPLU': _asig('lsVplu', 'lsVart', 506), 'AsigAGENT': _asig('lsV1', 'lsV2', 504),
	# WARTI's lists, shown one at a time (opening one hides both buttons), share the free place right of desc1
	'WARTI': {'ListDepto': (234, 169, 300, 104), 'listIngre': (234, 169, 300, 104)}, 'Avance': {'$this': (376, 202), 'txt': (8, 8, 360, 20), 'groupBox1': (8, 32, 360, 80),
	'label7': (8, 20, 110, 20), 'label1': (122, 20, 60, 20), 'label9': (190, 20, 110, 20), 'label3': (304, 20, 48, 20),
	'label4': (8, 48, 344, 20), 'label5': (8, 118, 80, 20), 'Bar2': (92, 118, 276, 20), 'label6': (8, 144, 80, 20),
	'txtavance': (92, 144, 60, 20), 'txtStatus': (158, 144, 210, 20), 'button4': (8, 170, 90, 24),
	'button1': (336, 170, 32, 24), 'txtMensaje': (384, 8, 480, 186)}}

def ancho(t):
	return 7 * len(t or '')

class Gen:
	def __init__(self, clase, tabla):
		self.c = clase
		self.f = Forma(leer(RAIZ, clase))
		self.txt, self.junto, self.fijo = {}, {}, {}
		base = os.path.join(RAIZ, ARCHIVO.get(clase, clase))
		for cul, i in (('', 0), ('.en-US', 1)):
			if os.path.exists(base + cul + '.resx'):
				for d in ET.parse(base + cul + '.resx').getroot().findall('data'):
					v, k = d.find('value'), d.get('name')
					v = v.text or '' if v is not None else ''
					if d.get('type') is None:
						k = re.sub(r'\.(Text|HeaderText)$', '', k)
						self.txt.setdefault(k, ['', ''])[i] = v
						c = d.find('comment')
						if c is not None and c.text and c.text.startswith(JUNTO):
							self.junto[k] = c.text[len(JUNTO):]
					elif FIJOS.get(k.split('.')[-1], v) != v and i == 0:
						self.fijo[k] = v
		for k, v in tabla.get(clase, {}).items():
			if k.split('.')[-1] in FIJOS: self.fijo[k] = v
			else:
				self.txt[k] = list(v[:2])
				if len(v) > 2: self.junto[k] = v[2]
		self.fijo.update(VALORES.get(clase, {}))
		self.loc, self.tam = {}, {}

	def texto(self, n, i=0):
		return self.txt.get(n, ['', ''])[i]

	def tipo(self, n):
		return self.f.tipos.get(n, {'toolBar1': 'ToolBar', 'txtStatus': 'Label'}.get(n, '?'))

	def natural(self, n, lim):
		t = self.tipo(n)
		if len(SITIOS.get(self.c, {}).get(n, ())) == 4:
			return SITIOS[self.c][n][2:]
		fijo = TAMANOS.get(self.c, {}).get(n) or (not self.texto(n) and TAMANOS.get(self.c, {}).get(n.rstrip('0123456789')))
		if fijo and not (n in self.f.hijos and t in ('Panel', 'GroupBox', 'TabPage', 'TabControl')):
			return fijo
		txt = max(ancho(self.texto(n, 0)), ancho(self.texto(n, 1)))
		if n in self.f.hijos and t in ('Panel', 'GroupBox', 'TabPage'):
			w, h = self.caja(n, lim, 18 if t == 'GroupBox' else 0)
			w = max(w, txt + 24)
			return (max(w, fijo[0]), max(h, fijo[1])) if fijo else (w, h)
		if t == 'TabControl':
			w = h = 0
			for p in self.f.hijos.get(n, []):
				pw, ph = self.caja(p, lim - 8, 0)
				w, h = max(w, pw), max(h, ph)
			if fijo:
				# a fixed tab control: pages whose content is larger scroll
				for p in self.f.hijos.get(n, []):
					if self.caja(p, lim - 8, 0)[1] > fijo[1] - 26: self.fijo[p + '.AutoScroll'] = 'True'
				w, h = fijo[0] - 8, fijo[1] - 26
			for p in self.f.hijos.get(n, []):
				self.loc[p], self.tam[p] = (4, 22), (w, h)
			return (w + 8, h + 26)
		if n == 'txtStatus':
			return (max(lim - 2 * M, 200), 20)
		if t == 'Label':
			return (max(txt + 10, 110 if not self.texto(n) else 30), 20)
		if t == 'Button':
			return (max(75, txt + 20), 24)
		if t in ('CheckBox', 'RadioButton'):
			return (txt + 30, 22)
		if t == 'RichTextBox' and self.c == 'Avance':
			return (460, 80)
		return ENTRA.get(t, (120, 20))

	def caja(self, n, lim, arriba):
		"""Places n's children in rows, in Add order; returns n's size."""
		x, y, fila, der = M, M + arriba, 0, 0
		filas = FILAS.get(self.c, {}).get(n)
		if filas:
			cols = {}
			for r in filas:
				for i, h in enumerate(r):
					cols[i] = max(cols.get(i, 0), self.natural(h, lim)[0])
			for r in filas:
				x, alto = M, 0
				for i, h in enumerate(r):
					w, hh = self.natural(h, lim)
					self.loc[h], self.tam[h] = (x, y), (cols[i], hh)
					x += cols[i] + G
					alto = max(alto, hh)
				y += alto + 2
				der = max(der, x - G)
			x, fila = M, 0
		puestos = set(h for r in (filas or []) for h in r)
		hijos = [h for h in self.f.hijos.get(n, []) if h not in puestos and len(SITIOS.get(self.c, {}).get(h, ())) != 4 and self.tipo(h) not in ('ToolBar', 'StatusBar', 'MenuItem', 'ToolBarButton', 'ColumnHeader', 'StatusBarPanel')]
		# a label that captions a control goes right before it, on the same row
		pega = dict((self.junto[h], h) for h in hijos if self.junto.get(h) in hijos)
		unidades = [[pega[h], h] if h in pega else [h] for h in hijos if self.junto.get(h) not in hijos]
		# controls the code shows later (Visible False here) go last, so they leave no gap
		unidades = [u for u in unidades if self.fijo.get(u[-1] + '.Visible') != 'False'] + [u for u in unidades if self.fijo.get(u[-1] + '.Visible') == 'False']
		for u in unidades:
			tams = [self.natural(h, lim - 2 * M) for h in u]
			w = sum(t[0] for t in tams) + G * (len(u) - 1)
			if x > M and (x + w > lim - M or 'txtStatus' in u):
				x, y, fila = M, y + fila + G, 0
			for h, (wh, alto) in zip(u, tams):
				self.loc[h], self.tam[h] = (x, y), (wh, alto)
				x += wh + G
				fila = max(fila, alto)
			der = max(der, x - G)
		return (max(der + M, 120), y + fila + M)

	def distribuir(self):
		f = self.f
		arriba = abajo = 0
		hijos = f.hijos.get('$this', [])
		barras = [h for h in hijos if self.tipo(h) == 'ToolBar'] + [n for n in ('toolBar1',) if n not in f.tipos and any(k.startswith(n + '.') for k in f.claves) or n in f.aplica and n not in f.tipos]
		self.anchos()
		if any(self.tipo(h) == 'StatusBar' for h in hijos): abajo = 22
		heredado = 'txtStatus' not in f.tipos and ('txtStatus' in f.aplica or any(k.startswith('txtStatus.') for k in f.claves))
		if heredado: abajo = 24
		# controls no InitializeComponent part adds to a parent (e.g. waiting for a missing part)
		raices = [n for n in f.tipos if n not in f.padre and n in f.hijos and self.tipo(n) not in ('MainMenu', 'ContextMenu', 'ToolBar', 'StatusBar', 'ListView', 'DataGrid')]
		for r in raices:
			self.tam[r] = self.natural(r, ANCHOS.get(self.c, ANCHO) - 2 * M)
			self.loc.setdefault(r, (M, M))
		w, h = self.caja('$this', ANCHOS.get(self.c, ANCHO), 0)
		if self.c == 'Menu': w, h = 800, 560
		w = max(w, 320)
		if barras:
			# a toolbar wraps its buttons (ButtonSize each, separators narrow) onto more rows
			largo = sum(8 if not self.texto(b) else self.boton[0] + 4 for t in barras for b in self.f.hijos.get(t, []))
			arriba = max(44, -(-largo // w) * 28 + 8)
		for n in list(self.loc):
			if f.padre.get(n) == '$this':
				self.loc[n] = (self.loc[n][0], self.loc[n][1] + arriba)
		for b in barras:
			self.loc[b], self.tam[b] = (0, 0), (w, 42)
		for s in hijos:
			if self.tipo(s) == 'StatusBar':
				self.loc[s], self.tam[s] = (0, h), (w, 22)
		if heredado:
			self.loc['txtStatus'], self.tam['txtStatus'] = (0, arriba + h + 2), (w, 20)
		self.cliente = (w, arriba + h + abajo)
		for n, v in SITIOS.get(self.c, {}).items():
			if n == '$this': self.cliente = v
			else: self.loc[n], self.tam[n] = v[:2], v[2:]

	def anchos(self):
		"""Widths of columns, panels and tool buttons."""
		for n, t in self.f.tipos.items():
			tx = max(ancho(self.texto(n, 0)), ancho(self.texto(n, 1)))
			if t == 'ColumnHeader' or t == 'DataGridTextBoxColumn':
				self.tam[n] = (max(tx + 20, 80), 0)
			if t == 'StatusBarPanel':
				self.tam[n] = (max(tx + 20, 150), 0)
			if t == 'ToolBar' and n in self.f.tipos:
				bt = [max(ancho(self.texto(b, 0)), ancho(self.texto(b, 1))) for b in self.f.hijos.get(n, [])]
				self.boton = (max(bt + [30]) + 14, 24)

	def valor(self, k, cast):
		n, p = k.split('.', 1) if '.' in k else (k, '')
		t = '$this' if n == '$this' else self.tipo(n)
		if cast == 'string' or p in ('Text', 'ToolTipText', 'HeaderText', 'CaptionText', 'AccessibleName', 'AccessibleDescription', 'ToolTip', 'MappingName', 'NullText'):
			if p in ('Text', 'HeaderText'): return self.texto(n) or None
			if p == 'ToolTipText': return self.texto(k) or self.texto(n) or None
			if p == 'MappingName': return self.texto(k) or None
			if p == 'NullText': return ''
			return self.texto(k) or None
		if cast in NULOS or p in ('Image', 'BackgroundImage', 'Icon', 'ImageStream'): return None
		if p == 'Font' and cast != None and t != 'DataGrid': return None
		v = {'Anchor': 'Top, Left', 'Dock': 'None', 'Enabled': 'True', 'Visible': 'True',
			'RightToLeft': 'No' if t == '$this' else 'Inherit', 'ImeMode': 'NoControl',
			'ImageAlign': 'MiddleCenter', 'CheckAlign': 'MiddleLeft', 'ImageIndex': '-1',
			'SelectedImageIndex': '-1', 'AutoSize': 'True' if t in CAJAS else 'False',
			'FlatStyle': 'Standard', 'Appearance': 'Normal', 'MaxLength': '32767', 'WordWrap': 'True',
			'ScrollBars': 'None', 'Multiline': 'False', 'PasswordChar': '',
			'ItemHeight': '16' if t == 'TreeView' else '13', 'IntegralHeight': 'False',
			'MaxDropDownItems': '8', 'ShowShortcut': 'True', 'Shortcut': 'None', 'LabelWrap': 'True',
			'ShowToolTips': 'True', 'Wrappable': 'True', 'ScrollAlwaysVisible': 'False',
			'HorizontalScrollbar': 'False', 'HorizontalExtent': '0', 'DropDownArrows': 'True',
			'ColumnWidth': '0', 'ImageSize': '16, 16', 'MinWidth': '10', 'Indent': '19',
			'Padding': '6, 3', 'ItemSize': '0, 18', 'AutoScaleBaseSize': '5, 13', 'AutoScroll': 'False',
			'AutoScrollMargin': '0, 0', 'AutoScrollMinSize': '0, 0', 'MaximumSize': '0, 0',
			'MinimumSize': '0, 0', 'StartPosition': self.inicio(),
			'Font': 'Microsoft Sans Serif, 8.25pt', 'CaptionFont': 'Microsoft Sans Serif, 8.25pt, style=Bold'}.get(p)
		if p == 'Dock' and t == 'ToolBar': v = 'Top'
		if p == 'Dock' and t == 'StatusBar': v = 'Bottom'
		if p == 'TextAlign':
			v = {'HorizontalAlignment': 'Left', 'ToolBarTextAlign': 'Right'}.get(cast, 'MiddleCenter' if t == 'Button' else 'MiddleLeft')
		if p == 'Alignment':
			v = {'ListViewAlignment': 'Top', 'TabAlignment': 'Top'}.get(cast, 'Left')
		if p == 'Location': v = '%d, %d' % self.loc.get(n, (0, 0)) if n != '$this' else '0, 0'
		if p == 'Size': v = '%d, %d' % self.tam.get(n, (120, 20))
		if p == 'ClientSize': v = '%d, %d' % self.cliente
		if p == 'Width': v = str(self.tam.get(n, (100, 0))[0])
		if p == 'ButtonSize': v = '%d, %d' % self.boton
		if p == 'TabIndex':
			# tab order: the boxes one types in first, by place on the form, then lists and grids
			pa = self.f.padre.get(n)
			orden = sorted(self.f.hijos.get(pa, [n]), key=lambda h: (self.tipo(h) in ('DataGrid', 'ListView', 'TreeView', 'Label'),
				self.loc.get(h, (0, 0))[1], self.loc.get(h, (0, 0))[0]))
			v = str(orden.index(n))
		if k in self.fijo: v = self.fijo[k]
		if cast is None and v is None: return None
		if v is None: raise Exception('sin valor: %s (%s)' % (k, cast))
		return v

	def inicio(self):
		return {'Menu': 'WindowsDefaultLocation', 'Avance': 'CenterScreen'}.get(self.c, 'Manual')

	def claves(self):
		ks = dict(self.f.claves)
		for n in self.f.aplica:
			for p in ('Location', 'Size', 'TabIndex', 'Text') if n in self.f.tipos else ('Location', 'Size', 'Text') if n != '$this' else ('ClientSize', 'Text'):
				ks.setdefault(n + '.' + p, {'Location': 'Point', 'Size': 'Size', 'ClientSize': 'Size', 'TabIndex': 'int'}.get(p, 'string'))
		return ks

	def escribir(self):
		self.distribuir()
		filas, ingles = [], []
		for k, cast in self.claves().items():
			v = self.valor(k, cast)
			if v is None: continue
			tipo = TIPOS.get(cast) if cast not in ('string', None) else None
			if cast not in ('string', None) and tipo is None:
				tipo = 'System.Windows.Forms.%s, W' % cast
			p = k.split('.', 1)[1] if '.' in k else ''
			if tipo is None and cast is None and p in ('Location', 'Size'):
				tipo = TIPOS['Point' if p == 'Location' else 'Size']
			n = k.split('.')[0]
			filas.append(dato(k, v, tipo, JUNTO + self.junto[n] if p == 'Text' and n in self.junto else None))
			if tipo is None and p in ('Text', 'ToolTipText', 'HeaderText'):
				n = k.split('.')[0]
				en = self.texto(n, 1) if p != 'ToolTipText' else (self.texto(k, 1) or self.texto(n, 1))
				if en: ingles.append(dato(k, en, None))
		base = os.path.join(RAIZ, ARCHIVO.get(self.c, self.c))
		guardar(base + '.resx', filas, True)
		guardar(base + '.en-US.resx', ingles, False)
		return len(filas), len(ingles)

def esc(s):
	return s.replace('&', '&amp;').replace('<', '&lt;').replace('>', '&gt;').replace('"', '&quot;')

def dato(k, v, tipo, com=None):
	t = ' type="%s"' % tipo if tipo else ''
	val = '<value>%s</value>' % esc(v) if v != '' else '<value />'
	c = '<comment>%s</comment>' % esc(com) if com else ''
	return '  <data name="%s"%s>%s%s</data>' % (esc(k), t, val, c)

CABECERA = '''<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>
  <resheader name="version"><value>2.0</value></resheader>
  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
'''
ENSAMBLADOS = '''  <assembly alias="W" name="System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" />
  <assembly alias="D" name="System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" />
'''

def guardar(ruta, filas, tipos):
	with open(ruta, 'w', encoding='utf-8', newline='\n') as s:
		s.write(CABECERA + (ENSAMBLADOS if tipos else '') + '\n'.join(filas) + '\n</root>\n')

if __name__ == '__main__':
	args, tabla = sys.argv[1:], {}
	if args and args[0] == '--textos':
		g = {}
		exec(open(args[1], encoding='utf-8').read(), g)
		tabla, args = g['TEXTOS'], args[2:]
	for c in args:
		print(c, Gen(c, tabla).escribir())
